// Stand-in for the designer's SDK (BelveNex.Plugins.UI): the attributes the plugin's presentations carry.
using System;

namespace BelveNex.Plugins.UI
{
    /// <summary>
    /// Names the action that a class presents.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActionPresentationAttribute : Attribute
    {
        public Type Presents { get; set; }
    }

    /// <summary>
    /// Names the activity that an editor presents; with AutowireBinder the host gives the editor
    /// that activity's binder as its DataContext.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityPresentationAttribute : Attribute
    {
        public Type Presents { get; set; }

        public bool AutowireBinder { get; set; }
    }

    /// <summary>
    /// Names the plugin that a presentation belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public Type DefinedBy { get; set; }
    }

    /// <summary>
    /// Names the kind of user interface that a plugin presentation gives.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginPresentationAttribute : Attribute
    {
        public Type Ui { get; set; }
    }
}

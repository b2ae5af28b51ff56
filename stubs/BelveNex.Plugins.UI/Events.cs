// Stand-in for the designer's SDK (BelveNex.Plugins.UI): the events the host raises on an editor.
using System;

namespace BelveNex.Plugins.UI
{
    public class ActivityChangedEventArgs : EventArgs
    {
    }

    public class ActivityChangingEventArgs : EventArgs
    {
    }

    public class ActivityValidateEventArgs : EventArgs
    {
        public bool IsValid { get; set; }
    }

    public class EditorInitializedEventArgs : EventArgs
    {
    }

    public class EditorDestroyingEventArgs : EventArgs
    {
    }

    public delegate void ActivityChangedEventHandler(object sender, ActivityChangedEventArgs args);

    public delegate void ActivityChangingEventHandler(object sender, ActivityChangingEventArgs args);

    public delegate void ActivityValidateEventHandler(object sender, ActivityValidateEventArgs args);

    public delegate void EditorInitializedEventHandler(object sender, EditorInitializedEventArgs args);

    public delegate void EditorDestroyingEventHandler(object sender, EditorDestroyingEventArgs args);
}

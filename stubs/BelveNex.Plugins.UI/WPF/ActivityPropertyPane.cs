// Stand-in for the designer's SDK (BelveNex.Plugins.UI): the base of an activity's property pane.
using System.Windows.Controls;

namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// A property pane that the host opens for an activity and notifies of the editing steps.
    /// </summary>
    public class ActivityPropertyPane : UserControl
    {
        public event ActivityChangedEventHandler ActivityChanged;

        public event ActivityChangingEventHandler ActivityChanging;

        public event ActivityValidateEventHandler ActivityValidating;

        public event EditorInitializedEventHandler EditorInitialized;

        public event EditorDestroyingEventHandler EditorDestroying;

        // The host raises the events through these.

        public void RaiseEditorInitialized()
        {
            EditorInitialized?.Invoke(this, new EditorInitializedEventArgs());
        }

        public void RaiseActivityChanged()
        {
            ActivityChanged?.Invoke(this, new ActivityChangedEventArgs());
        }

        public void RaiseActivityChanging()
        {
            ActivityChanging?.Invoke(this, new ActivityChangingEventArgs());
        }

        /// <summary>
        /// Returns whether the editor reports the step valid.
        /// </summary>
        public bool RaiseActivityValidating()
        {
            var args = new ActivityValidateEventArgs();
            ActivityValidating?.Invoke(this, args);
            return args.IsValid;
        }

        public void RaiseEditorDestroying()
        {
            EditorDestroying?.Invoke(this, new EditorDestroyingEventArgs());
        }

        /// <summary>
        /// Returns the condition; where it is false, the message shows at the control.
        /// </summary>
        protected bool Validate(Control control, bool condition, string message)
        {
            control.ToolTip = condition ? null : message;
            return condition;
        }
    }
}

#pragma warning disable 1591

namespace BelveNex.Plugins.Text.UI.Activities.Text {
    
    
    /// <summary>
    /// ConvertCaseEditor
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::BelveNex.Plugins.UI.ActivityPresentationAttribute(Presents=typeof(global::BelveNex.Plugins.Text.Activities.Text.ConvertCaseActivity), AutowireBinder=true)]
    public partial class ConvertCaseEditor : global::BelveNex.Plugins.UI.WPF.ActivityPropertyPane, global::System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Expander expGeneral;
        
        internal BelveNex.Plugins.UI.WPF.Controls.TextBox txtContent;
        
        internal BelveNex.Plugins.UI.WPF.Controls.ComboBox cboResultVariable;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelveNex.Plugins.Text.UI;component/activities/text/convertcaseeditor.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Activities\Text\ConvertCaseEditor.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.expGeneral = ((System.Windows.Controls.Expander)(target));
            return;
            case 2:
            this.txtContent = ((BelveNex.Plugins.UI.WPF.Controls.TextBox)(target));
            return;
            case 3:
            this.cboResultVariable = ((BelveNex.Plugins.UI.WPF.Controls.ComboBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591

/*
 * Defines a code-execution activity, a sequence that holds a bridge object for its children, and a
 * designer theme. RCCodeExecute is run through the RCActivity DoExecute hook and raises
 * OnBeforeExecute and then OnExecute, so its logic lives in the handlers a workflow attaches.
 * WF2COM creates a fresh FrBridgeGlobal each time it starts executing, exposes it through RCGlobal
 * while its children run, and passes it to RCCoreLib.DisposeObject when it closes. WFDBDesigner
 * gets its colors only through the ActivityDesignerTheme attribute that points at
 * WFDBDesignerTheme.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Workplace;
using Dorlevel.Forerunner;

namespace Dorlevel.Workflow.Activities
{
    //..............................................................................................................................................
    //................................ RCCodeExecute ...............................................................................................
    //..............................................................................................................................................
    [ToolboxItem(typeof(ActivityToolboxItem))]
    [RCDesc(0, "Execute code")]
    [ActivityValidator(typeof(RcCodeExecuteActivityValidator))]
    [Category("Dorlevel")]
    public class RCCodeExecute : RCActivity
    {
        /// <summary>
        /// Both events are raised in this order, so every OnBeforeExecute handler finishes before
        /// any OnExecute handler starts. Swapping the two lines would reverse that order.
        /// </summary>
        protected override void DoExecute(ActivityExecutionContext executionContext)
        {
            this.RaiseEvent(OnBeforeExecuteEvent, this, EventArgs.Empty);
            this.RaiseEvent(OnExecuteEvent, this, EventArgs.Empty);
        }

        /// <summary>
        /// True when at least one OnExecute handler is attached, counted from the handler list held
        /// in the dependency property store.
        /// </summary>
        internal bool CheckOnExecuteEvent { get { return GetInvocationList<EventHandler>(OnExecuteEvent).Length > 0; } }

        /// <summary>
        /// Handlers are kept in the activity's dependency property store under this key, not in a
        /// delegate field. That is why the accessors below use AddHandler and RemoveHandler, and
        /// why DoExecute raises the event by key.
        /// </summary>
        public static readonly DependencyProperty OnBeforeExecuteEvent = DependencyProperty.Register("OnBeforeExecute", typeof(EventHandler), typeof(RCCodeExecute));
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Dorlevel")]
        [System.ComponentModel.Description("Before execution block")]
        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public event EventHandler OnBeforeExecute
        {
            add { AddHandler(OnBeforeExecuteEvent, value); }
            remove { RemoveHandler(OnBeforeExecuteEvent, value); }
        }

        /// <summary>
        /// Uses the same storage as OnBeforeExecuteEvent. The event is virtual, so a subclass can
        /// override its accessors; if it stores handlers elsewhere, RaiseEvent in DoExecute will
        /// not see them.
        /// </summary>
        public static readonly DependencyProperty OnExecuteEvent = DependencyProperty.Register("OnExecute", typeof(System.EventHandler), typeof(RCCodeExecute));
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Dorlevel")]
        [System.ComponentModel.Description("Execution block")]
        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual event System.EventHandler OnExecute
        {
            add { AddHandler(OnExecuteEvent, value); }
            remove { RemoveHandler(OnExecuteEvent, value); }
        }
    } //---------------------------------

    //........................................ WF2COM ..........................................
    [RCDesc(0, "Workflow To COM class bridge context activity")]
    public sealed class WF2COM : SequenceActivity
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // The bridge is created before base.Execute schedules the children, so RCGlobal is
            // already set when the first child runs. Each execution replaces the previous
            // reference.
            this.fBridgeGlobal = new FrBridgeGlobal();
            return base.Execute(executionContext);
        }

        protected override void OnClosed(IServiceProvider provider)
        {
            // This runs when the activity closes, after its children are done. The field is not
            // cleared, so RCGlobal still returns the same reference afterwards.
            RCCoreLib.DisposeObject(fBridgeGlobal);
            base.OnClosed(provider);
        }

        private FrBridgeGlobal fBridgeGlobal;
        /// <summary>
        /// Returns null until Execute has run.
        /// </summary>
        public RCFRBridge.IRCGlobal RCGlobal { get { return this.fBridgeGlobal; } }
    } //^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^ WF2COM ^^^^^^^^^^^^^^^^^^^^^^

    //........................................ WFDBDesignerTheme ..........................................
    internal sealed class WFDBDesignerTheme : ActivityDesignerTheme
    {
        public WFDBDesignerTheme(WorkflowTheme theme)
            : base(theme)
        {
            // Sets black text, a gray dash-dot-dot border and a light-blue-to-white diagonal
            // gradient fill.
            ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            BorderColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            BorderStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            BackColorStart = System.Drawing.Color.LightBlue;
            this.BackColorEnd = System.Drawing.Color.White;
            BackgroundStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
        }
    } //................... WFDBDesignerTheme ...........................
    //.................................... WFDBDesigner  ............................
    [ActivityDesignerTheme(typeof(WFDBDesignerTheme))]
    internal sealed class WFDBDesigner : ActivityDesigner
    {
    } //........................... WFDBDesigner ................................
}

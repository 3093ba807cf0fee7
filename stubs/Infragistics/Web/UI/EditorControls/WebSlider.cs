// Stand-in for Infragistics.Web.UI.EditorControls.WebSlider (not served by any registry here): a plain
// slider with the members this project's code calls. It renders an HTML range input of its value and
// reads the value back on postback (no renderer of the original's look).
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>A slider between <see cref="MinValue"/> and <see cref="MaxValue"/>.</summary>
    public class WebSlider : WebControl, IPostBackDataHandler
    {
        private readonly SliderAutoPostBackFlags _autoPostBackFlags = new SliderAutoPostBackFlags();
        private SliderClientEvents _clientEvents;

        /// <summary>The type of the slider's values.</summary>
        [DefaultValue(SliderValueType.Double)]
        public SliderValueType ValueType
        {
            get { object value = ViewState["ValueType"]; return value == null ? SliderValueType.Double : (SliderValueType)value; }
            set { ViewState["ValueType"] = value; }
        }

        /// <summary>The current value.</summary>
        [TypeConverter(typeof(ValueStringConverter))]
        public object Value
        {
            get { return ViewState["Value"]; }
            set { ViewState["Value"] = value; }
        }

        [DefaultValue(0d)]
        public double MinValue
        {
            get { object value = ViewState["MinValue"]; return value == null ? 0d : (double)value; }
            set { ViewState["MinValue"] = value; }
        }

        [DefaultValue(100d)]
        public double MaxValue
        {
            get { object value = ViewState["MaxValue"]; return value == null ? 100d : (double)value; }
            set { ViewState["MaxValue"] = value; }
        }

        /// <summary>Which events also go to the server.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SliderAutoPostBackFlags AutoPostBackFlags
        {
            get { return _autoPostBackFlags; }
        }

        /// <summary>The browser-side handlers of the slider's events.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SliderClientEvents ClientEvents
        {
            get
            {
                if (_clientEvents == null)
                    _clientEvents = new SliderClientEvents(this, IsTrackingViewState);
                return _clientEvents;
            }
        }

        /// <summary>
        /// The value as a number: NaN when it is empty or not numeric, unless
        /// <paramref name="throwOnError"/> asks for a FormatException instead.
        /// </summary>
        public static double ObjectToDouble(object value, SliderValueType valueType, bool throwOnError)
        {
            if (value == null || value is DBNull)
                return double.NaN;
            string text = value as string;
            if (text != null)
            {
                double parsed;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed) ||
                    double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
                    return parsed;
            }
            else if (value is IConvertible && !(value is DateTime) && !(value is bool) && !(value is char))
            {
                try
                {
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
            }
            if (throwOnError)
                throw new FormatException(string.Format("'{0}' is not a {1} value.", value, valueType));
            return double.NaN;
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Input; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
                Page.RegisterRequiresPostBack(this);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "range");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute("min", MinValue.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute("max", MaxValue.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute("step", "any");
            double value = ObjectToDouble(Value, ValueType, false);
            if (!double.IsNaN(value))
                writer.AddAttribute(HtmlTextWriterAttribute.Value, value.ToString(CultureInfo.InvariantCulture));
            if (AutoPostBackFlags.ValueChanged != Infragistics.Web.UI.Framework.AutoPostBackFlag.Off && Page != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, string.Empty));
            base.AddAttributesToRender(writer);
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            double posted = ObjectToDouble(postCollection[postDataKey], ValueType, false);
            if (double.IsNaN(posted) || posted == ObjectToDouble(Value, ValueType, false))
                return false;
            Value = posted;
            return true;
        }

        /// <summary>
        /// Empty in this stub, so a changed value raises no server-side event, unlike the library
        /// slider, which raises ValueChanged here.
        /// </summary>
        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }
}

/*
 * Builds an editing table in which a user sets, for each grid column, its order, visibility,
 * caption, width, colors and font, and reports the result through save and cancel events. The
 * constructor takes the column definitions and any previously saved settings. OnInit forces
 * CreateChildControls so the table and buttons exist early in the page cycle, which lets postback
 * values and click events reach them. CreateInnerControls adds one row per column, sorted by
 * OrderIndex and pre-filled from the saved entry with the same name, and records each row's inputs
 * in a dictionary keyed by column name. The save click reads those inputs back into ColumnData
 * objects.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Grid;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

#endregion

namespace Dorlevel.WEB.UI.Grid
{
    [ToolboxItem(false)]
    public sealed class NGridColumnOrganizer : CompositeControl
    {
        /// <summary>
        /// Maps each column name to the input controls of its row. CreateInnerControls fills it and
        /// okBtn_Click reads it. Keys are case-sensitive, and Dictionary.Add throws if two columns
        /// share a name.
        /// </summary>
        private readonly Dictionary<string, InputControls> fInnerControls = new Dictionary<string, InputControls>();
        private List<NECOPOP> fCols;
        private EventHandler fCancelEvent;
        private EventHandler<ColumnDataEventArgs> fSaveEvent;
        /// <summary>
        /// Settings from an earlier save and may be null. Entries are matched to columns by name,
        /// ignoring case.
        /// </summary>
        private ColumnData[] fLastColData;

        #region Private Methods

        /// <summary>
        /// Creates a T, places it in a new cell appended to the row and returns it for further
        /// setup. The ID joins prefix, type name and column name: prefix order, RCComboBox and
        /// column Price give orderRCComboBox_Price.
        /// </summary>
        private T AddControlIntoCell<T>(string idPrefix, NECOPOP pop, TableRow inputRow) where T : WebControl
        {
            var cell = new TableCell();
            var oCtrl = Activator.CreateInstance<T>();
            oCtrl.ID = idPrefix + oCtrl.GetType().Name + "_" + pop.ColumnName;
            cell.Controls.Add(oCtrl);
            inputRow.Cells.Add(cell);

            return oCtrl;
        }

        /// <summary>
        /// Builds the whole table: a header row of 13 cells, one row per column in OrderIndex
        /// order, and a final button row. Every language registration made on the bag here is
        /// applied by the single LoadLanguageResource call at the end, so any new localized text
        /// must be registered before that call.
        /// </summary>
        private void CreateInnerControls()
        {
            var loTbl = new Table();
            {
                loTbl.CellPadding = 2;
                loTbl.CellSpacing = 2;
                var hdrRow = new TableRow();
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "No"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Sistem başlığı"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Sıra No"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Görünür"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Kullanıcı başlığı"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Genişlik(px)"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Arka renk"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Ön renk"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Font adı"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Font boyutu(pt)"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Bold"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Italic"
                });
                hdrRow.Cells.Add(new TableHeaderCell
                {
                    HorizontalAlign = HorizontalAlign.Left,
                    Text = "Underline"
                });
                loTbl.Rows.Add(hdrRow);

                // Counts rows from 1 in sorted order. It is both the displayed row number and the
                // default order value when no saved data matches.
                var ordinalPosition = 0;
                var lb = LanguageBagExtender.PrepareNewBag(this);
                foreach (var item in fCols.OrderBy(p => p.OrderIndex))
                {
                    ordinalPosition++;
                    var row = new TableRow();
                    var ctrls = new InputControls();
                    ColumnData savedData = null;
                    // When several saved entries share the name, the first one is used. With none,
                    // savedData stays null and each input below keeps its default.
                    if (RCCoreLib.Assigned(fLastColData))
                    {
                        var q = fLastColData.Where(p => p.Name.Equals(item.ColumnName, StringComparison.InvariantCultureIgnoreCase));
                        if (q.Count() > 0)
                        {
                            savedData = q.First();
                        }
                    }

                    #region Index

                    var cellIndex = new TableCell();
                    cellIndex.Text = ordinalPosition.ToString();
                    cellIndex.HorizontalAlign = HorizontalAlign.Right;
                    row.Cells.Add(cellIndex);

                    #endregion

                    #region System header

                    var cellName = new TableCell();
                    // The system header is localized when the column has a language resource;
                    // otherwise it shows the raw column name.
                    if (RCCoreLib.Assigned(item.LanguageResource))
                    {
                        lb.AddControlPropRes(cellName, item.LanguageResource, "Text");
                    }
                    else
                    {
                        cellName.Text = item.ColumnName;
                    }

                    if (RCCoreLib.Assigned(item.ToolTipDescription))
                    {
                        // With UseLanguageService set, the tooltip description is cast to
                        // MultiLangCaptionResource to reach its resource; otherwise its plain
                        // Caption becomes the tooltip.
                        if (item.ToolTipDescription.UseLanguageService)
                        {
                            MultiLangCaptionResource res = item.ToolTipDescription as MultiLangCaptionResource;
                            lb.AddControlPropRes(cellName, res.LanguageResource, "ToolTip");
                        }
                        else
                        {
                            cellName.ToolTip = item.ToolTipDescription.Caption;
                        }
                    }

                    cellName.HorizontalAlign = HorizontalAlign.Center;
                    cellName.Font.Bold = true;
                    cellName.Style.Add("color", "#fff");
                    cellName.Style.Add("background-color", "#666666");
                    cellName.Style.Add("align", "left");

                    cellName.BackColor = Color.LightYellow;
                    row.Cells.Add(cellName);

                    #endregion

                    #region orderIndex

                    var orderInput = AddControlIntoCell<RCComboBox>("order", item, row);
                    // Offers one choice per column, with values 1 to fCols.Count; for 4 columns
                    // the items carry values 1, 2, 3 and 4.
                    for (var x = 1; x <= fCols.Count; x++)
                    {
                        orderInput.Items.Add(new ListItem("Sıra " + x, x.ToString()));
                    }

                    ctrls.OrderIndex = orderInput;

                    if (RCCoreLib.Assigned(savedData))
                    {
                        orderInput.SetValue(savedData.OrderIndex);
                    }
                    else
                    {
                        // Without saved data the order defaults to the row's position, e.g. the
                        // third row in OrderIndex order gets 3.
                        orderInput.SetValue(ordinalPosition);
                    }

                    #endregion

                    #region visibility

                    var visibleInput = AddControlIntoCell<RCCheckBox>("visible", item, row);
                    ctrls.Visible = visibleInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        visibleInput.SetValue(savedData.Visible);
                    }
                    else
                    {
                        // New columns start visible; the caption, width, color and font inputs
                        // stay empty when nothing was saved.
                        visibleInput.Checked = true;
                    }

                    #endregion

                    #region user header

                    var userCaption = AddControlIntoCell<RCTextEdit>("caption", item, row);
                    ctrls.UserCaption = userCaption;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        userCaption.SetValue(savedData.UserCaption);
                    }

                    #endregion

                    #region Column Width

                    var userWidth = AddControlIntoCell<RCNumericEdit>("cw", item, row);
                    // Width takes whole pixels from 0 to 1000, and MaxLength 4 matches the four
                    // digits of 1000.
                    userWidth.Width = Unit.Pixel(50);
                    userWidth.MinDecimalPlaces = 0;
                    userWidth.MinValue = 0;
                    userWidth.MaxValue = 1000;
                    userWidth.MaxLength = 4;
                    ctrls.Width = userWidth;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        userWidth.SetValue(savedData.Width);
                    }

                    #endregion

                    #region Background color

                    var bgInput = AddControlIntoCell<RCTextEdit>("bg", item, row);
                    {
                        bgInput.Width = Unit.Pixel(100);
                        // Replaces the ID built by AddControlIntoCell, so this input is named
                        // backColor_ plus the column name rather than bgRCTextEdit_ plus it.
                        bgInput.ID = "backColor_" + item.ColumnName;
                    }
                    ctrls.BackColor = bgInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        bgInput.SetValue(savedData.Backcolor);
                    }

                    #endregion

                    #region foreground color

                    var fgInput = AddControlIntoCell<RCTextEdit>("fc", item, row);
                    // Copies the 100-pixel width just set on the background input.
                    fgInput.Width = bgInput.Width;
                    ctrls.ForeColor = fgInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        fgInput.SetValue(savedData.Forecolor);
                    }

                    #endregion

                    #region Font Name

                    var fontnameInput = AddControlIntoCell<RCTextEdit>("fn", item, row);
                    fontnameInput.Width = Unit.Pixel(100);
                    ctrls.FontName = fontnameInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        fontnameInput.SetValue(savedData.FontName);
                    }

                    #endregion

                    #region Font Size

                    var fontsizeInput = AddControlIntoCell<RCNumericEdit>("fs", item, row);
                    fontsizeInput.Width = Unit.Pixel(75);
                    fontsizeInput.MinDecimalPlaces = 0;
                    fontsizeInput.MinValue = 0;
                    // Font size takes whole values from 0 to 100, with MaxLength 3 for three
                    // digits.
                    fontsizeInput.MaxValue = 100;
                    fontsizeInput.MaxLength = 3;
                    ctrls.FontSize = fontsizeInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        fontsizeInput.SetValue(savedData.FontSize);
                    }

                    #endregion

                    #region Bold

                    var boldInput = AddControlIntoCell<RCCheckBox>("fb", item, row);
                    ctrls.IsBold = boldInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        boldInput.SetValue(savedData.IsBold);
                    }

                    #endregion

                    #region Italic

                    var italicInput = AddControlIntoCell<RCCheckBox>("fi", item, row);
                    ctrls.IsItalic = italicInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        italicInput.SetValue(savedData.IsItalic);
                    }

                    #endregion

                    #region Underline

                    var uInput = AddControlIntoCell<RCCheckBox>("fu", item, row);
                    ctrls.IsUnderline = uInput;
                    if (RCCoreLib.Assigned(savedData))
                    {
                        uInput.SetValue(savedData.IsUnderline);
                    }

                    #endregion

                    // Registering the row's inputs here is what lets okBtn_Click find them; a
                    // column missing from the dictionary is left out of the saved result.
                    fInnerControls.Add(item.ColumnName, ctrls);

                    loTbl.Rows.Add(row);
                }

                var btns = new TableRow();
                var okBtn = new RCImgButton
                {
                    Text = "Sakla",
                    ID = "btnOK"
                };
                // Button texts are registered with the bag, which assigns them when
                // LoadLanguageResource runs.
                lb.AddControlPropRes(okBtn, new LanguageResource(2083), "Text");
                okBtn.Click += okBtn_Click;
                var cell = new TableCell();
                cell.Controls.Add(okBtn);

                var nokBtn = new RCImgButton
                {
                    Text = "Vazgeç",
                    ID = "btnCancel"
                };
                lb.AddControlPropRes(nokBtn, new LanguageResource(37), "Text");
                nokBtn.ButtonType = RCImgButtonType.Cancel;
                nokBtn.Click += nokBtn_Click;
                cell.Controls.Add(nokBtn);
                // Spanning 13 cells stretches the button row across all 13 header and data
                // columns.
                cell.ColumnSpan = 13;
                btns.Cells.Add(cell);
                loTbl.Rows.Add(btns);

                lb.LoadLanguageResource();
            }

            Controls.Add(loTbl);
        }

        /// <summary>
        /// Raises OnCancel only when a handler is attached.
        /// </summary>
        private void nokBtn_Click(object sender, EventArgs e)
        {
            if (fCancelEvent != null) fCancelEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Does nothing without an OnSave handler. Columns are visited in fCols list order, not the
        /// OrderIndex order used for display. Values go through Convert, so an input whose GetValue
        /// returns null yields 0, an empty string or false. Order values are passed on as chosen,
        /// duplicates included.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            if (fSaveEvent == null)
            {
                return;
            }

            List<ColumnData> loRetVal = new List<ColumnData>();
            foreach (var column in fCols)
            {
                if (fInnerControls.ContainsKey(column.ColumnName))
                {
                    InputControls ctrls = fInnerControls[column.ColumnName];
                    ColumnData colData = new ColumnData();
                    colData.Name = column.ColumnName;
                    // Int16 holds the ranges the inputs allow: widths up to 1000, font sizes up to
                    // 100 and order values up to the column count.
                    colData.OrderIndex = Convert.ToInt16(ctrls.OrderIndex.GetValue());
                    colData.UserCaption = Convert.ToString(ctrls.UserCaption.GetValue());
                    colData.Width = Convert.ToInt16(ctrls.Width.GetValue());
                    colData.Visible = Convert.ToBoolean(ctrls.Visible.GetValue());
                    colData.Forecolor = Convert.ToString(ctrls.ForeColor.GetValue());
                    colData.Backcolor = Convert.ToString(ctrls.BackColor.GetValue());
                    colData.FontName = Convert.ToString(ctrls.FontName.GetValue());
                    colData.FontSize = Convert.ToInt16(ctrls.FontSize.GetValue());
                    colData.IsBold = Convert.ToBoolean(ctrls.IsBold.GetValue());
                    colData.IsItalic = Convert.ToBoolean(ctrls.IsItalic.GetValue());
                    colData.IsUnderline = Convert.ToBoolean(ctrls.IsUnderline.GetValue());

                    loRetVal.Add(colData);
                }
            }

            fSaveEvent(this, new ColumnDataEventArgs(loRetVal.ToArray()));
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creating children during init gives the inputs and buttons their IDs before postback
        /// data is loaded, so their values and click events are restored on postback.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            CreateInnerControls();

            // Marks the children as built so later EnsureChildControls calls do not rebuild the
            // table and add duplicate dictionary keys.
            ChildControlsCreated = true;
        }

        #endregion

        /// <summary>
        /// Holds the inputs of one table row so the save handler can read them back for its column.
        /// </summary>
        private class InputControls
        {
            public RCTextEdit UserCaption;
            public RCComboBox OrderIndex;
            public RCCheckBox Visible;
            public RCTextEdit BackColor;
            public RCTextEdit ForeColor;
            public RCTextEdit FontName;
            public RCNumericEdit FontSize;
            public RCCheckBox IsBold;
            public RCCheckBox IsItalic;
            public RCCheckBox IsUnderline;
            public RCNumericEdit Width;
        }

        /// <summary>
        /// Only stores the arguments; the table is built from them in OnInit, so the list must
        /// already hold the columns by then.
        /// </summary>
        public NGridColumnOrganizer(List<NECOPOP> gridColumns, ColumnData[] savedColumnData)
        {
            fCols = gridColumns;
            fLastColData = savedColumnData;
        }

        /// <summary>
        /// Custom accessors attach handlers to the private delegates that the two button click
        /// handlers invoke.
        /// </summary>
        public event EventHandler OnCancel
        {
            add { fCancelEvent += value; }
            remove { fCancelEvent -= value; }
        }

        public event EventHandler<ColumnDataEventArgs> OnSave
        {
            add { fSaveEvent += value; }
            remove { fSaveEvent -= value; }
        }
    }
}

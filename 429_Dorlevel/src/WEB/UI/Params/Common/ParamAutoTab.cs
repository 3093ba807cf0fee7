/*
 * Builds a parameter tab's content from a UI class named by Source, instead of from a designed
 * user control. DrawContent creates that class and reads its group captions and its per-group
 * controls for the current page into fields. DoDraw then creates a generic user control typed by
 * the UI, POPs and DAL types and fills it group by group. The fields are set only in DrawContent,
 * so DoDraw and DrawControlsInList depend on it running first.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.UIService.Common;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Params.Common
{
    using Control = System.Web.UI.Control;

    public class ParamAutoTab : ParamTab
    {
        private IParamAutoUI ParamUIAuto;
        private IParamBaseUI ParamUIBase;
        private GroupList grNames;
        private GroupControlList grControlList;

        /// <summary>
        /// Grup başlığı taşıyan çerçeveyi oluşturur
        /// </summary>
        private DGroup GetDGroup(String grKey, String grCaption)
        {
            // The frame ID is the group key with a prefix, so key GR1 gives DGR_GR1.
            return new DGroup() { GroupCaption = grCaption, ID = "DGR_" + grKey };
        }

        /// <summary>
        /// Anahtar bir gruba aitse başlıklı grup çerçevesini, değilse düz bir paneli döndürür
        /// </summary>
        private Control GetBoundaryPanel(GroupKeyName key)
        {
            // Looks up the key's caption by string value. Only exactly one match gives a captioned
            // frame, so a key with no caption, such as NonGroup1, or a key listed twice gets a
            // plain Panel.
            var captions = grNames.Where(item => item.Key.Value.Equals(key.Value)).Select(item => item.Value).ToArray();

            if (RCCoreLib.Assigned(captions) && captions.Length == 1)
                return GetDGroup(key.Value, captions[0].Caption);

            return new Panel();
        }

        private void DrawControlsInList(Control container)
        {
            foreach (GroupKeyName key in grControlList.Keys)
            {
                // A key whose control is unassigned gets no boundary at all.
                if (RCCoreLib.Assigned(grControlList[key]))
                {
                    var boundary = GetBoundaryPanel(key);
                    container.Controls.Add(boundary);
                    boundary.Controls.Add(grControlList[key]);
                }
            }
        }

        private Control DoDraw()
        {
            Control userCtrl = (Control)RCCoreLib.CreateGeneric(typeof(ParamBaseUserControl<,,>), new Type[] { ParamUIAuto.UIType(), ParamUIBase.POPsType(), ParamUIAuto.DALType() }, new object[0]);

            DrawControlsInList(userCtrl);

            return userCtrl;
        }

        private Control DrawContent()
        {
            // Here Source is treated as a type name, not as a control URL.
            object paramUI = TypeCaching.CreateInstance(Source);

            ParamUIAuto = paramUI as IParamAutoUI;
            ParamUIBase = paramUI as IParamBaseUI;

            grNames = ParamUIAuto.GroupingNames();
            grControlList = ParamUIAuto.GetGroupControlList(Page);

            return DoDraw();
        }

        protected override Control GetControls()
        {
            return DrawContent();
        }
    }
}

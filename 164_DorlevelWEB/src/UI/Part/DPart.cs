using System;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Part
{
    /// <summary>
    /// Part에 자료를 넘겨주기 위한 정보를 담은 구조체
    /// </summary>
    [Serializable]
    [ToolboxItem(false)]//Part Catalog에 나타나서는 안되기 때문에 설정
    public class DPartPassData
    {
        /// <summary>
        /// The class is Serializable, so the objects in fPartData must be serializable too for
        /// serialization to succeed.
        /// </summary>
        private string fManagerId;
        private string fPartId;
        private object[] fPartData;

        public DPartPassData(string managerId, string partId, object[] partData)
        {
            fManagerId = managerId;
            fPartId = partId;
            fPartData = partData;
        }

        public string ManagerId
        {
            get { return fManagerId; }
        }

        public string PartId
        {
            get { return fPartId; }
        }

        public object[] PartData
        {
            get { return fPartData; }
        }

        public static void AddPassData(Hashtable paramTable, string managerId, string partId)
        {
            // The part data stays null with this overload.
            AddPassData(paramTable, managerId, partId, null);
        }

        public static void AddPassData(Hashtable paramTable, string managerId, string partId, object[] partData)
        {
            DPartPassData passData = new DPartPassData(managerId, partId, partData);
            // Keys are numbered by the table's current count. For example, a table with 2 entries
            // gets "dpartpassdata_key_2". Other entries already in the table count toward the
            // number, and a duplicate key makes Hashtable.Add throw ArgumentException.
            paramTable.Add("dpartpassdata_key_" + paramTable.Count.ToString(), passData);
        }
    }

    /// <summary>
    /// D-Part에 쌓이는 Part 정보를 담는 구조체
    /// </summary>
    [Serializable]
    public class DPartHistoryItem
    {
        private bool fIsActive;
        /// <summary>
        /// 페이지에 데이터 전달 등 필요한 정보
        /// </summary>
        private object[] fPartData;

        /// <summary>
        /// DPart를 닫았을 때(Minimize) 현재 Active다 상태인지 또는 Close상태인지
        /// </summary>
        public bool IsActive { get { return fIsActive; } set { fIsActive = value; } }

        /// <summary>
        /// Part ID
        /// </summary>
        public string PartId { get { return fPartId; } }

        /// <summary>
        /// 페이지에 데이터 전달 등 필요한 정보
        /// </summary>
        public object[] PartData { get { return fPartData; } }

        /// <summary>
        /// Both constructors overwrite this empty default.
        /// </summary>
        private string fPartId = string.Empty;
        public DPartHistoryItem(string PartId, object[] PartData, bool active)
        {
            fPartId = PartId;
            fPartData = PartData;
            IsActive = active;
        }

        /// <summary>
        /// PartData stays null with this constructor.
        /// </summary>
        public DPartHistoryItem(string PartId, bool active)
        {
            fPartId = PartId;
            IsActive = active;
        }
    }
}

using Dorlevel.DAL.Common.Design;

namespace Dorlevel.IDM.Common.Design
{
    public static class DesignLogNodes
    {
        /// <summary>
        /// Maps each log node to its upper-case tag name. A node with no case here throws
        /// NotImplementedException, so a new enum member needs its own case.
        /// </summary>
        public static string GetNodeValue(DesignLogNode node)
        {
            switch (node)
            {
                case DesignLogNode.ykodu: return "YERKODU";
                case DesignLogNode.no: return "NO";
                case DesignLogNode.tip: return "TIP";
                case DesignLogNode.stok: return "STOK";
                case DesignLogNode.cari: return "CARI";
                case DesignLogNode.ay: return "AY";
                case DesignLogNode.kasakodu: return "KASAKODU";
                case DesignLogNode.keside: return "KESIDE";
                case DesignLogNode.ceksenet: return "CEKSENET";
                case DesignLogNode.serino: return "SERINO";
                case DesignLogNode.yil: return "YIL";
                case DesignLogNode.kamyonplaka: return "KAMYONPLAKA";
                case DesignLogNode.gelirgider: return "GELIRGIDER";
                default: throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Wraps the value in the node's tag after upper-casing and trimming it, e.g. (no, " ab12
        /// ") gives "&lt;NO&gt;AB12&lt;/NO&gt;". A null value throws.
        /// </summary>
        public static string GetValue(DesignLogNode node, string value)
        {
            return "<" + GetNodeValue(node) + ">" + value.ToUpperInvariant().Trim() + "</" + GetNodeValue(node) + ">";
        }
    }
}

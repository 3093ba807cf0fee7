/*
 * Turns a DesignLogNode value into an XML-style element. GetNodeValue maps each handled node to
 * its tag name, and GetValue wraps an upper-cased, trimmed value in matching open and close tags.
 */
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.IDM.Common.Design
{
    public static class DesignLogNodes
    {
        public static string GetNodeValue(DesignLogNode node)
        {
            switch (node)
            {
                case DesignLogNode.dlnSirket: return "YERKODU";
                case DesignLogNode.dlnNumara: return "NO";
                case DesignLogNode.dlnTip: return "TIP";
                case DesignLogNode.dlnStok: return "STOK";
                case DesignLogNode.dlnCari: return "CARI";
                case DesignLogNode.dlnAyKod: return "AY";
                case DesignLogNode.dlnKasaKod: return "KASAKODU";
                case DesignLogNode.dlnKeside: return "KESIDE";
                case DesignLogNode.dlnCS: return "CEKSENET";
                case DesignLogNode.dlnSeri: return "SERINO";
                case DesignLogNode.dlnYil: return "YIL";
                case DesignLogNode.dlnKamyon: return "KAMYONPLAKA";
                case DesignLogNode.dlnGelirGider: return "GELIRGIDER";
                // An enum value not listed here throws NotImplementedException, so each new
                // DesignLogNode member needs its own case.
                default: throw new System.NotImplementedException();
            }
        }

        public static string GetValue(DesignLogNode node, string value)
        {
            // For dlnNumara and " ab12 " the result is <NO>AB12</NO>; a null value throws when
            // ToUpperInvariant is called.
            return "<" + GetNodeValue(node) + ">" + value.ToUpperInvariant().Trim() + "</" + GetNodeValue(node) + ">";
        }
    }
}

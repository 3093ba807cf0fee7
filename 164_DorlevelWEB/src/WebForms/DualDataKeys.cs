/*
 * Groups the string keys that pages use to pass values, nested by area so a caller writes
 * DualDataKeys.Core.Customer.CustomerCode. Every field is public static and not readonly, so any
 * code can reassign it at runtime. Lookups use the key's text, so two fields with the same text
 * address the same entry. Key styles differ by area: plain names, dotted paths, underscored
 * prefixes and double-underscore names.
 */
using System;

namespace Dorlevel.WEB.WebForms {
    public class DualDataKeys {
        public class Core {

            public class Login {
                public static string NetLiteLogin = "NetLiteLogin";
            }

            public class Customer {
                /// <summary>
                /// Has the same text as Accounting.AccountCode, so both fields read and write one
                /// entry.
                /// </summary>
                public static string CustomerCode = "AccountCode";
                public static string CustTransactionID = "Core.Customer.CustTransactionID";
                public static string ReadOnly = "Core.Customer.ReadOnly";
                public static string NewAccount = "Core.Customer.NewAccount";

                /// <summary>
                /// Action keys extend the area's dotted path with "Action".
                /// </summary>
                public class Action {
                    public static string OpenTransaction = "Core.Customer.Action.OpenTransaction";
                }
            }

            public class Inventory {
                public static string ItemCode = "ItemCode";
                /// <summary>
                /// The text "NewItem" differs from the field name IsNewItem; callers must use the
                /// field, not a literal built from its name.
                /// </summary>
                public static string IsNewItem = "NewItem";
                public static string ItemTransactionID = "Core.Inventory.ItemTransactionID";
                public class Action {
                    public static string OpenTransaction = "Core.Inventory.Action.OpenTransaction";
                    public static string OpenCustomerBasedTransaction = "Core.Inventory.Action.OpenCustomerBasedTransaction";
                } 
            }

            public class Accounting {
                public static string VoucherGuid = "Dorlevel_Core_Acc_VoucherGuid";
                /// <summary>
                /// Shares "AccountCode" with Customer.CustomerCode. IsNewAccount's "NewAccount" is
                /// distinct from Customer.NewAccount, whose text is a dotted path.
                /// </summary>
                public static string AccountCode = "AccountCode";
                public static string IsNewAccount = "NewAccount";
            }

            public class Cash {
                public static string CashCode = "CashCode";
                public static string NewCash = "NewCash";
                public static string CashDate = "CashDate";
                /// <summary>
                /// CashSeqNo is stored under the bare name "SeqNo".
                /// </summary>
                public static string CashSeqNo = "SeqNo";
                public class Action {
                    public static string VoucherNo = "VoucherNo";
                    public static string Type = "CashReceiptType";
                    public static string IO = "IO";
                }
            }

            public class CheckPromissoryNote {
                public static string SlipNo = "SlipNo";
                /// <summary>
                /// These keys carry a double-underscore prefix, unlike the plain SlipNo.
                /// </summary>
                public static string SlipItemNo = "__SlipItemNo";
                public static string SlipDataState = "__SlipDataState";
                public static string SlipItems = "__SlipItems";
                public static string CheckPromissoryNotesHistoryData = "__CheckPromissoryNotesHistoryDataTable";
            }

            public class Invoice {

                public static string InvoiceGuid = "Dorlevel_Core_Invoice_InvoiceGuid";
                public static string InvoiceDate = "Dorlevel_Core_Invoice_InvoiceDate";
                public class Action {
                    public static string FromPrintToPage = "Core.Invoice.Action.FromPrintToPage";
                    public static string FromPageToPrint = "Core.Invoice.Action.FromPageToPrint";
                    public static string PassEDALToPage = "Core.Invoice.Action.PassEDALToPage";
                }
            }

            public class Statement {
                public static string StatamentIncKeyNo = "Dorlevel_Core_Statement_IncKeyNo";
                public static string StatamentBranchId = "Dorlevel_Core_Statement_BranchId";
                public static string StatamentSerialNo = "Dorlevel_Core_Statement_SerialNo";
                public static string StatamentStatementId = "Dorlevel_Core_Statement_StatementId";
            }

            public class CRM {
                public static string PartManagerID= "Dorlevel_Core_CRM_PartManagerID";
                public static string PartID = "Dorlevel_Core_CRM_PartID";
                public static string PartData = "Dorlevel_Core_CRM_PartData";
                public class Action {
                    public static string ActivateDPart = "Core.CRM.Action.ActivateDPart";
                } 
            }

            

        }

        public class Common {
            public class DocumentTemplate {
                /// <summary>
                /// Template keys are bare names, so they match any other key with the text
                /// ModuleId, ProgramId or TemplateId.
                /// </summary>
                public static string ModuleId = "ModuleId";
                public static string ProgramId = "ProgramId";
                public static string TemplateId = "TemplateId";
            }
        }

    }
}

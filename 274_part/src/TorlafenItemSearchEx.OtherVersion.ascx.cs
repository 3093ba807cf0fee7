using System.Data.SqlClient;
using Dorlevel.WEB.UI;


/// <summary>
///TorlafenItemSearchEx sınıfı TorlafenItemSearch sınıfından türetilmiştir.
///STOKKODU alanının yanında STOKADI alanıda aranmaktadır.
/// </summary>
public partial class TorlafenItemSearchEx : TorlafenItemSearch
{

}

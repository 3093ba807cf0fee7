using System.Web.UI;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// Implemented by controls that register a survey participant. The date check decides whether
    /// participation may go ahead. The returned array must follow the element count and order of
    /// the matching KK006 fields.
    /// </summary>
    public interface ISurveyParticipiantRegisterControl
    {
        /// <summary>
        /// GetParticipiantInfo metodundan gönderilen kullanıcının katılım tarihi ankete uygun mu bu metod ile anlaşılır. Eğer ankete uygun değilse, düzeltici bilgi veya katılımcıya hata mesajı gösterilir ve ankete katılım yapılamaz!
        /// Eğer implemente edilmezse, implement eden class içerisinden return true edilmiş kabul edilir.
        /// </summary>
        bool IsParticipiantDateValidForSurvey();

        /// <summary>
        /// Anketi KK006 tablosuna yazılmak üzere hangi katılımcı bilgileri olup olmadığını buradan bu metoda gönderilecek obje array ile bildirilir.
        /// Eğer implement edilmezse null, array dönüşü geçiliyor anlamına gelir. Boş dizi dönmek zorunda değil. 
        /// Dizi nesnelerinde butona basan katılımcı tarafından girilmiş olması zorunlu alanlara dikkat edilip, KK006 alanlarıyla eşleşmeli, aksi halde yazılmayacaktır.
        /// </summary>
        /// <returns>Katılımcı bilgileri için array. Gerek element sayısı gerekse sırası ile KK006 tablosundaki ilgili alanlar arasındaki eş düşme ihtiyaçları takip edilmelidir</returns>
        object[] GetParticipiantInfo();
    }
}

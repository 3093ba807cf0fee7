using System;
using System.Web.UI;
using Dorlevel.Core.UI;
using Dorlevel.Database;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// Returns the active document id as a string.
    /// </summary>
    public delegate String OnGetActiveDocumentIdEvent();

    /// <summary>
    /// Ankete Katılım Sayfalarındaki containerlar için Base Interface'dir.
    /// </summary>
    public interface ISurveyAnswerPageContainer
    {
        void LoadUIData();
        void SaveUIData();

        /// <summary>
        /// Containers ask the page for the active document id through this event rather than
        /// holding it themselves.
        /// </summary>
        event OnGetActiveDocumentIdEvent OnGetActiveDocumentID;
    }

    /// <summary>
    /// For containers with their own persistent save. HasPersistDataToSave reports whether
    /// PersistentSaveUIData has anything to write.
    /// </summary>
    public interface ISurveyAnswerPersistentPageContainer
    {
        bool HasPersistDataToSave();
        void PersistentSaveUIData();
    }

    public interface ISurveyAnswerPageContainerManager
    {
        /// <summary>
        /// Anketin cevabı tekrar açıldığında, açılan ankete ait olan cevaplamayı yapan anketin cevabının Defter Anahtar Numarasını set etmek gerekiyor.
        /// Bu işlemin tüm container controller olan Controller sınıflarında yapılma zorunluluğu yerine bu mekanizmada sadece container manager var.
        /// SyncControlsOnNewSurveyAnswerEntry metodunda da aynı şekilde yeni bir anket cevaplamaya başlanırken defter anahtar numarasını set ediyor.
        /// </summary>
        void SyncControlsOnExistingSurveyAnswerEntry(int NewSurveyAnswerIncKeyNo);

        /// <summary>
        /// Counterpart of the existing-entry sync; it takes no key number.
        /// </summary>
        void SyncControlsOnNewSurveyAnswerEntry();
    }
}

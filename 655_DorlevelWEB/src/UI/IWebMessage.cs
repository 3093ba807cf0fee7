/*
 * Contract for a page message display. Its show calls cover messages, errors and warnings. It also
 * holds the message type, text, info bar and go button with its click event, client script and
 * target URL.
 */
using System;

namespace Dorlevel.WEB.UI
{
    public interface IWebMessage
    {
        void ShowMessage(string title, string desc);
        void ShowError(string title, string desc);
        void ShowWarning(string title, string desc);

        WebMessageType MessageType { get; set; }
        string Description { get; set;}
        string Caption { get; set;}
        bool InfoBar { get; set;}
        bool Go { get; set;}
        event EventHandler GoButtonClicked;
        string ClientClickJS { get; set;}
        string NavigateURL { get; set; }
    }
}

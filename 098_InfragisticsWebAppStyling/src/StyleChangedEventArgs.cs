using System;
using Infragistics.Win;
using Infragistics.Win.AppStyling;

namespace Infragistics.Web.AppStyling
{
    /// <summary>
     /// The event arguments passed by the StyleChanged event of the StyleManager component.
     /// </summary>
     public class StyleChangedEventArgs : EventArgs
     {
         /// <summary>
         /// Starts empty but the constructor always overwrites it, so passing null gives a null
         /// Category.
         /// </summary>
         private string category = "";

         internal StyleChangedEventArgs(string category)
         {
             this.category = category;
         }

         /// <summary>
         /// Gets or sets the category of the AppStyling object that was changed,
         /// a value of empty string is passed when you set the StyleSetName to a new style
         /// set.
         /// </summary>
         public string Category
         {
             get { return this.category; }
             set { this.category = value; }
         }
     }
}

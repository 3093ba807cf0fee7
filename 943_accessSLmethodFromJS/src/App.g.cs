namespace accessSLmethodFromJS
{
    /// <summary>
    /// The half of App that the XAML build makes from App.xaml. App.xaml declares no resources, so
    /// there is nothing to load; the flag keeps a second call from loading twice, as the generated
    /// code does.
    /// </summary>
    public partial class App
    {
        private bool _contentLoaded;

        private void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
        }
    }
}

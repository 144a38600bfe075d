namespace Intergon
{
    /// <summary>
    /// Window that shows the user manual, as About shows its document. The caller calls
    /// WyswietlInstrukcje, may set Text, and shows it with ShowDialog.
    /// </summary>
    public class InstrukcjaObslugi : About
    {
        public InstrukcjaObslugi()
        {
            Name = "InstrukcjaObslugi";
            Text = "Instrukcja obsługi";
        }

        public void WyswietlInstrukcje(string path)
        {
            NavigateWebBrowser(path);
        }
    }
}

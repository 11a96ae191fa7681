/*
 * Builds the threshold screen with a starting value of 20. The model and the view share one
 * SeuilTemperature instance, the controller connects the buttons, and both controller and view
 * subscribe before the form's message loop starts.
 */
namespace NombreApplication
{
    using TemperatureManager.MVC;
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SeuilTemperature seuil = new SeuilTemperature() { ValueTemp = 20, TimeStamp = System.DateTime.Now };
            SeuilTemperatureModele SeuilModele = new SeuilTemperatureModele(seuil);
            var SeuilVue = new SeuilView(seuil);
            var controleurSeuil = new ControleurTemperatureSeuil(SeuilVue, SeuilModele);
            // Observers are notified in subscription order: first the controller, then the view.
            SeuilModele.Subscribe(controleurSeuil);
            SeuilModele.Subscribe(SeuilVue);
            Application.Run(SeuilVue);

        }
    }
}

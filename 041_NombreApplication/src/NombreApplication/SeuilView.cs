/*
 * Windows form that shows the current threshold in a read-only text box. It exposes its two
 * buttons so a controller can attach click handlers, and as an observer it rewrites the text on
 * each notification.
 */
namespace NombreApplication
{
    using System;
    using System.Windows.Forms;
    using TemperatureManager.MVC;

    /**
     * \description Gestion de la température
     */
    public partial class SeuilView : Form, IObserver<SeuilTemperature>
    {
        public SeuilView(SeuilTemperature seuil)
        {
            InitializeComponent();
            // Shows the starting value at once, because the model notifies only after a change.
            OnNext(seuil);
        }

        public Button GetButtonIncremente()
        {
            return this.btnIncremente;
        }

        public Button GetButtonDecremente()
        {
            return this.btnDecremente;
        }


        public void OnNext(SeuilTemperature valueSeuilTemperature)
        {
            this.textBoxSeuilTemperature.Text = valueSeuilTemperature.ValueTemp.ToString();
        }

        public void OnError(Exception error)
        {
        }

        public void OnCompleted()
        {
        }
    }
}

/*
 * Connects the threshold view's two buttons to the shared threshold model, so each click raises or
 * lowers the value by one. It also subscribes to the model as an observer, but ignores every
 * notification.
 */
namespace NombreApplication
{
    using System;
    using TemperatureManager.MVC;

    class ControleurTemperatureSeuil : IObserver<SeuilTemperature>
    {
        private SeuilTemperatureModele seuilModele;

        /**
         * \briefConstuctor
         */
        public ControleurTemperatureSeuil(SeuilView view, SeuilTemperatureModele seuil)
        {
            this.seuilModele = seuil;
            // Each click calls the model directly, and the model then notifies all subscribers,
            // including the view.
            view.GetButtonIncremente().Click += (object obj, System.EventArgs arg) => this.seuilModele.Incremente();
            view.GetButtonDecremente().Click += (object obj, System.EventArgs arg) => this.seuilModele.Decremente();
        }

        public void OnNext(SeuilTemperature value)
        {
            // DO nothing
        }

        public void OnError(Exception error)
        {
        }

        public void OnCompleted()
        {
        }
    }
}

/*
 * Holds the threshold and pushes it to observers each time it is stepped up or down by one.
 * Observers are kept in a list without duplicates and called in subscription order. The instance
 * passed to the constructor is changed in place and sent to observers each time.
 */
namespace TemperatureManager.MVC
{
    using System;
    using System.Collections.Generic;

    public class SeuilTemperatureModele : IObservable<SeuilTemperature>
    {
        private List<IObserver<SeuilTemperature>> observers;

        private SeuilTemperature seuil;

        public EventHandler<EventArgs> CaptureHandler;

        public SeuilTemperatureModele(SeuilTemperature initialValue)
        {
            this.seuil = initialValue;
            this.observers = new List<IObserver<SeuilTemperature>>();
        }

        public void Incremente()
        {
            this.seuil.ValueTemp += 1;
            this.Notify(this.seuil);
        }

        public void Decremente()
        {
            // No lower or upper limit is applied, so each call moves the value by one, for example
            // from 0 to -1.
            this.seuil.ValueTemp -= 1;
            this.Notify(this.seuil);
        }

        /**
         * \description envoie les nouvelles informations aux vues
         */
        private void Notify(SeuilTemperature temp)
        {
            // Observers must not dispose their subscription inside OnNext, because removing from
            // the list during this foreach makes the enumerator throw InvalidOperationException.
            foreach (var observer in this.observers)
            {
                observer.OnNext(this.seuil);
            }
        }

        public IDisposable Subscribe(IObserver<SeuilTemperature> observer)
        {
            // A repeat subscription is not added twice but still gets its own Unsubscriber, and
            // disposing any of them removes the single entry.
            if (!this.observers.Contains(observer))
                this.observers.Add(observer);
            return new Unsubscriber(this.observers, observer);
        }

        /**
         * \description Classe de suppression des observeurs
         */
        private class Unsubscriber : IDisposable
        {
            private List<IObserver<SeuilTemperature>> _observers;
            private IObserver<SeuilTemperature> _observer;

            public Unsubscriber(List<IObserver<SeuilTemperature>> observers, IObserver<SeuilTemperature> observer)
            {
                this._observers = observers;
                this._observer = observer;
            }

            /**
             * \description supprime l'observateur
             */
            public void Dispose()
            {
                if (_observer != null && _observers.Contains(_observer))
                    _observers.Remove(_observer);
            }
        }
    }
}

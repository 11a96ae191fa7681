/*
 * Tests the temperature-threshold MVC classes. The first test builds a window wired to a model and
 * a controller, clicks its buttons and reads the displayed threshold from the window's text box.
 * The second test uses a counting observer on the model alone. It checks that subscribing the same
 * observer twice registers it once, and that disposing a subscription stops further notifications.
 */
using System;
using System.Windows.Forms;
using TemperatureManager.MVC;
using Xunit;

namespace NombreApplication.Tests
{
    public class SeuilTests
    {
        [Fact]
        public void PlusAndMinusChangeTheThresholdShownInTheWindow()
        {
            // Joined as Program.Main joins them.
            SeuilTemperature seuil = new SeuilTemperature() { ValueTemp = 20, TimeStamp = DateTime.Now };
            SeuilTemperatureModele seuilModele = new SeuilTemperatureModele(seuil);
            using (var seuilVue = new SeuilView(seuil))
            {
                var controleurSeuil = new ControleurTemperatureSeuil(seuilVue, seuilModele);
                seuilModele.Subscribe(controleurSeuil);
                seuilModele.Subscribe(seuilVue);
                seuilVue.Show();
                Control textBox = seuilVue.Controls["textBoxSeuilTemperature"];
                Assert.Equal("20", textBox.Text);
                // One click on plus raises 20 to 21. The two clicks on minus that follow bring it
                // down to 19.
                seuilVue.GetButtonIncremente().PerformClick();
                Assert.Equal("21", textBox.Text);
                seuilVue.GetButtonDecremente().PerformClick();
                seuilVue.GetButtonDecremente().PerformClick();
                Assert.Equal("19", textBox.Text);
            }
        }

        [Fact]
        public void AnObserverSubscribedTwiceIsToldOnceAndNothingAfterItsSubscriptionIsDisposed()
        {
            var modele = new SeuilTemperatureModele(new SeuilTemperature() { ValueTemp = 20 });
            var observer = new CountingObserver();
            modele.Subscribe(observer);
            // The second Subscribe call with the same observer must not add a second registration:
            // one Incremente gives Count 1, not 2, and Last 21.
            IDisposable subscription = modele.Subscribe(observer);
            modele.Incremente();
            Assert.Equal(1, observer.Count);
            Assert.Equal(21, observer.Last);
            // Disposing the handle from the second Subscribe removes the single registration, so
            // the next Decremente reaches no one and Count stays at 1.
            subscription.Dispose();
            modele.Decremente();
            Assert.Equal(1, observer.Count);
        }

        /// <summary>
        /// Observer that counts OnNext calls and keeps the last ValueTemp it saw. Errors and
        /// completion are ignored.
        /// </summary>
        private class CountingObserver : IObserver<SeuilTemperature>
        {
            public int Count, Last;

            public void OnNext(SeuilTemperature value)
            {
                Count++;
                Last = value.ValueTemp;
            }

            public void OnError(Exception error)
            {
            }

            public void OnCompleted()
            {
            }
        }
    }
}

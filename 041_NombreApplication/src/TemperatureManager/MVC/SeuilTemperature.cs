/*
 * Mutable holder for a whole-number threshold and its capture time. The model changes ValueTemp in
 * place, so every holder of this instance sees the new value.
 */
namespace TemperatureManager.MVC
{
    using System;

    public class SeuilTemperature
    {
        /**
         * temperatue 
         */
        private int Temp;

        /**
         * Heure de capture
         */
        private DateTime TimeInf;

        /**
         * Get Set
         */
        public int ValueTemp
        {
            get => this.Temp;
            set => this.Temp = value;
        }

        /**
        * Get Set        
        */
        public System.DateTime TimeStamp
        {
            get => this.TimeInf;
            set => this.TimeInf = value;
        }
    }
}

/*
 * Holds one person record: last name, first name and an age stored as a byte, so ages range from 0
 * to 255. ToString joins the three fields into one readable line.
 */
namespace binarywriterexemple {
    public class Fiche {
        private string nom;
        private string prenom;
        private byte age;

        public string Nom {
            get { return nom; }
            set { nom = value; }
        }
        public string Prenom {
            get { return prenom; }
            set { prenom = value; }
        }
        public byte Age {
            get { return age; }
            set { age = value; }
        }

        /// <summary>
        /// Assigns through the properties, whose setters store each value unchanged.
        /// </summary>
        public Fiche(string nom, string prenom, byte age) {
            this.Nom = nom;
            this.Prenom = prenom;
            this.Age = age;
        }

        public override string ToString() {
            string temp = string.Format("Nom: {0} Prenom: {1} agé(e) de {2} ans", Nom, Prenom, Age);
            return temp;
        }
    }
}

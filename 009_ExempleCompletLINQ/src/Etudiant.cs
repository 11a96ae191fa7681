/*
 * Holds one student's name, first name, age and code in properties that accept any value, and
 * formats them as one line for console output.
 */
namespace ExempleCompletLINQ {
    public class Etudiant {
        private string nom;
        private string prenom;
        private ushort age;
        private uint codeApogee;

        public string Nom { get => nom; set => nom = value; }
        public string Prenom { get => prenom; set => prenom = value; }
        public ushort Age { get => age; set => age = value; }
        public uint CodeApogee { get => codeApogee; set => codeApogee = value; }

        public Etudiant(string nom, string prenom, ushort age, uint codeApogee) {
            Nom = nom;
            Prenom = prenom;
            Age = age;
            CodeApogee = codeApogee;
        }

        override public string ToString() {
            // For example, Oscar Amel aged 20 with code 100213 prints as 100213:Oscar Amel age de
            // 20 ans.
            return CodeApogee + ":" + Nom + " " + Prenom + " age de " + Age +" ans";
        }
    }
}

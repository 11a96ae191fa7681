/*
 * Models a cat holding an age and a name, and its constructors fill omitted values with age 0 and
 * name "NoName".
 */
using System;

namespace Chat_Classe_exemple_1
{
    public class Chat
    {
        private uint _age; public uint Age { get { return _age; } set { _age = value; } }

        private string _nom; public string Nom { get { return _nom; } set { _nom = value; } }
        public Chat() { Age = 0; Nom = "NoName"; }
        public Chat(uint age) { Age = age; Nom = "NoName"; }

        public Chat(uint age, string nom) { Age = age; Nom = nom; }
        public override string ToString()
        {
            // For age 1 and name Frisk this yields "j'ai 1 ans et je m'appelle Frisk".
            string ret = String.Format("j'ai {0} ans et je m'appelle {1}", Age, Nom);
            return ret;
        }

    }
}

/*
 * Class holding a note and a name, so assignment shares one instance.
 */
namespace Exemple_valeur_reference
{
    class TypeRefExemple
    {
        public float note;
        public string nomEtudiant;
    }
}

/*
 * Struct holding a code and a name, so assignment copies both fields.
 */
namespace Exemple_valeur_reference
{
    struct TypeValExemple
    {
        public int code_Apoge;
        public string nomEtudiant;
    }
}

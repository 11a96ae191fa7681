/*
 * Breed values passed to Chien; INCONNU, being first, is the zero default.
 */
namespace heritage1
{
    enum RACE
    {
        INCONNU,GOLDEN, CAIRN, DANDIE , SHETLAND, DOBERMAN ,LAB
        
        
    }
}

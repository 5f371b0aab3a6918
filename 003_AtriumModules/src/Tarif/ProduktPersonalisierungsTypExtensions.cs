/*
 * Tells whether a personalisation type counts as a static entitlement.
 */
namespace Atrium.Modules.Tarif;

public static class ProduktPersonalisierungsTypExtensions
{
    public static bool IstStatischeBerechtigung(this ProduktPersonalisierungsTyp personalisierungAls)
    {
        // Exactly the eleven listed types return true. Every other value returns false, including
        // any enum member added later, until it is listed here.
        return personalisierungAls switch
        {
            ProduktPersonalisierungsTyp.Monatskarte => true,          
            ProduktPersonalisierungsTyp.ZweiMonatskarte => true,      
            ProduktPersonalisierungsTyp.DreiMonatskarte => true,      
            ProduktPersonalisierungsTyp.VierMonatskarte => true,      
            ProduktPersonalisierungsTyp.SechsMonatskarte => true,     
            ProduktPersonalisierungsTyp.NeunMonatskarte => true,      
            ProduktPersonalisierungsTyp.ZwoelfMonatskarte => true,    
            ProduktPersonalisierungsTyp.VollJahr => true,             
            ProduktPersonalisierungsTyp.HalbJahr  => true,             
            ProduktPersonalisierungsTyp.HalbJahr10 => true,            
            ProduktPersonalisierungsTyp.Zehn => true,                  
            _ => false
        };
    }
}

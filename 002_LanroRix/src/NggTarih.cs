/*
 * Defines the enums used to label licence registration modes and registration types.
 */
using LanroRix;


namespace LanroRix
{
    public enum RegistrationModes
    {
        /// <summary>
        /// Numbering starts at 1, so a default zero value matches no named mode.
        /// </summary>
        Trial = 1,
        FullLicence = 2,
        UndefinedTime = 3,
        Monthly = 4,
        Quartal = 5,
        Yearly = 6


    }

    enum RegistrationType
    {
        RegV1 = 0
    }
   

   
}

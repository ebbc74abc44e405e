/*
 * Exposes the two reservation actions of the extensible enum ELREDORReservationAction as static
 * fields, each resolved from its symbol name at runtime.
 */
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    public sealed class ELREDORReservationAction_Values
    {
        
        public static readonly ELREDORReservationAction Reservation;
        
        public static readonly ELREDORReservationAction Unreservation;
        
        /// <summary>
        /// Runs once, before either field is first read, so both lookups happen together.
        /// </summary>
        static ELREDORReservationAction_Values()
        {
            Reservation = ((ELREDORReservationAction)(PredefinedFunctions.EnumSymbol2EnumValue("ELREDORReservationAction", "Reservation")));
            Unreservation = ((ELREDORReservationAction)(PredefinedFunctions.EnumSymbol2EnumValue("ELREDORReservationAction", "Unreservation")));
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Reservation action of a prepared reservation record (extensible enum; values resolved by symbol).
    /// </summary>
    public enum ELREDORReservationAction
    {
        Reservation = 0,
        Unreservation = 1
    }
}

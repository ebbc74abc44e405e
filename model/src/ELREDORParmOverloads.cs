/*
 * Gives six classes short parm accessors that forward to the two-argument method of the same name,
 * passing a flag along with the value. A call with no value sends a default placeholder and true;
 * a call with a value sends that value and false. The flag alone tells the two-argument method
 * whether to keep the stored value or replace it, so each pair has to pass the flags this way
 * round.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    // The one- and zero-argument forms of the parm methods that the files write only in their
    // two-argument form: a call with no value reads, a call with a value sets.

    public partial class ELREDORPrepareGenericReservationRecordsDataContract
    {
        /// <summary>
        /// default(ELREDORReservationAction) is Reservation, value 0, and only fills the argument
        /// slot; the flag true asks for the stored action.
        /// </summary>
        public ELREDORReservationAction parmReservationAction() => this.parmReservationAction(default(ELREDORReservationAction), true);
        public ELREDORReservationAction parmReservationAction(ELREDORReservationAction _reservationAction) => this.parmReservationAction(_reservationAction, false);
        public string parmReservationId() => this.parmReservationId(PredefinedFunctions.GetNullString(), true);
        public string parmReservationId(string _reservationId) => this.parmReservationId(_reservationId, false);
        public string parmQuery() => this.parmQuery(PredefinedFunctions.GetNullString(), true);
        public string parmQuery(string _packedQuery) => this.parmQuery(_packedQuery, false);
    }

    public partial class ELREDORProcessGenericReservationRecordsDataContract
    {
        public string parmReservationId() => this.parmReservationId(PredefinedFunctions.GetNullString(), true);
        public string parmReservationId(string _reservationId) => this.parmReservationId(_reservationId, false);
    }

    public abstract partial class ELREDORReservation
    {
        public Query parmQuery() => this.parmQuery(null, true);
        public Query parmQuery(Query _query) => this.parmQuery(_query, false);
        public int parmTimeFence() => this.parmTimeFence(0, true);
        public int parmTimeFence(int _timeFence) => this.parmTimeFence(_timeFence, false);
    }

    public abstract partial class ELREDORReservationDataContract
    {
        public int parmTimeFence() => this.parmTimeFence(0, true);
        public int parmTimeFence(int _timeFence) => this.parmTimeFence(_timeFence, false);
    }

    public partial class ELREDORSalesReservationDataContract
    {
        public string parmQuery() => this.parmQuery(PredefinedFunctions.GetNullString(), true);
        public string parmQuery(string _packedQuery) => this.parmQuery(_packedQuery, false);
    }

    public partial class ELREDORTransferReservationDataContract
    {
        public string parmQuery() => this.parmQuery(PredefinedFunctions.GetNullString(), true);
        /// <summary>
        /// For a call such as parmQuery(q), C# picks this one-parameter overload over
        /// parmQuery(string, bool = true) because it needs no default filled in. So q is stored,
        /// whereas binding to the two-argument form would have returned the stored query and
        /// dropped q.
        /// </summary>
        public string parmQuery(string _packedQuery) => this.parmQuery(_packedQuery, false);
    }
}

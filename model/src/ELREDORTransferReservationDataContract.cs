/*
 * Stores a packed query for transfer reservations. The transfer contract's parmQuery stores a query
 * given to it and returns the stored one when none is given.
 */
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Data contract holding the query for the transfer reservation batch.
    /// </summary>
    [Dynamics.AX.Application.Attributes.DataContract]
    [SysOperationContractProcessing("ELREDORTransferReservationUIBuilder")]
    public partial class ELREDORTransferReservationDataContract : ELREDORReservationDataContract
    {
        /// <summary>
        /// Gets or sets the packed query.
        /// </summary>
        /// <param name="_packedQuery">
        /// The query.
        /// </param>
        /// <param name="_useCurrentValue">
        /// True to return the current query without changing it.
        /// </param>
        /// <returns>
        /// The query.
        /// </returns>
        [DataMember]
        [AifQueryType("_packedQuery", "ELREDORTransferReservation")]
        public virtual string parmQuery(string _packedQuery, bool _useCurrentValue = true)
        {
            // _useCurrentValue is true only for a call without a value (parmQuery()), which returns
            // the stored query; parmQuery(q) stores q through its one-argument form.
            if (_useCurrentValue)
            {
                _packedQuery = packedQuery;
            }

            packedQuery = _packedQuery;

            return packedQuery;
        }
    }
}

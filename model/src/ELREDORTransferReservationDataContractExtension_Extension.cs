/*
 * Stores a packed query for transfer reservations and runs the sales reservation service through a
 * controller. The transfer contract's parmQuery stores a query given to it and returns the
 * stored one when none is given. The controller's constructor calls @new, which binds the
 * controller to ELREDORSalesReservationService.processOperation. main builds the controller and
 * fills the sales contract's time fence from the module parameters. It then turns off loading of
 * last-used values and starts the operation synchronously.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;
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

    /// <summary>
    /// Controller that runs the sales reservation service.
    /// </summary>
    [SysOperationJournaledParameters(true)]
    public class ELREDORSalesReservationServiceController : SysOperationServiceController
    {
        protected ELREDORSalesReservationServiceController()
        {
            // @new runs here only when the type being constructed is exactly this controller, as
            // decided by __shouldCallNew below.
            if (__shouldCallNew(typeof(ELREDORSalesReservationServiceController)))
            {
                @new();
            }
        }

        protected override bool __shouldCallNew(Type _type)
        {
            return _type == typeof(ELREDORSalesReservationServiceController);
        }

        /// <summary>
        /// Constructs the controller.
        /// </summary>
        /// <returns>
        /// The controller.
        /// </returns>
        public static ELREDORSalesReservationServiceController construct()
        {
            return new ELREDORSalesReservationServiceController();
        }

        protected new void @new()
        {
            // Base setup runs before the service class and method names are set, so these values
            // are what startOperation invokes.
            base.@new();
            this.parmClassName("ELREDORSalesReservationService");
            this.parmMethodName("processOperation");
            this.parmDialogCaption(LabelHelper.GetLabel("ELREDOR", "ELREDOR005"));
        }

        /// <summary>
        /// The main entry point for the service controller class.
        /// </summary>
        /// <param name="_args">
        /// The args.
        /// </param>
        public static void main(Args _args)
        {
            ELREDORSalesReservationServiceController controller = ELREDORSalesReservationServiceController.construct();
            ELREDORSalesReservationDataContract dataContract =
                (ELREDORSalesReservationDataContract)controller.getDataContractObject();
            // The contract is fetched and filled before startOperation so the service receives the
            // parameters' time fence.
            dataContract.parmTimeFence(ELREDORParameters.find().SalesReservationsTimeFence);

            controller.parmExecutionMode(SysOperationExecutionMode.Synchronous);
            controller.parmLoadFromSysLastValue(false);
            
            controller.startOperation();
        }

        /// <summary>
        /// Validates the service controller contents before executing a batch.
        /// </summary>
        /// <returns>
        /// The validation status.
        /// </returns>
        protected override bool validate()
        {
            // No checks are made, so validation always passes.
            bool ret = true;

            return ret;
        }

        /// <summary>
        /// Execute the controller.
        /// </summary>
        public override void run()
        {
            // Adds nothing beyond the base run.
            base.run();
        }
    }
}

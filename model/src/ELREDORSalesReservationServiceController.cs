/*
 * Runs the sales reservation service through a controller. The controller's constructor calls @new,
 * which binds the controller to ELREDORSalesReservationService.processOperation. main builds the
 * controller and fills the sales contract's time fence from the module parameters. It then turns off
 * loading of last-used values and starts the operation synchronously.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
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

// Stand-in for the ERP application platform: the standard application's inventory and warehouse tables
// and classes (sales and transfer lines, inventory transactions, movements, reservations, load lines).
// Reservation moves issue quantity between OnOrder and ReservPhysical on the InventTrans rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public enum StatusIssue { None = 0, Sold = 1, Deducted = 2, Picked = 3, ReservPhysical = 4, ReservOrdered = 5, OnOrder = 6, QuotationIssue = 7 }
    public enum InventTransType { Sales = 0, Production = 2, Purch = 3, InventTransaction = 4, TransferOrderShip = 22, TransferOrderReceive = 23 }
    public enum DMFTransferStatus { NotStarted = 0, Completed = 1, Error = 2 }

    public class SalesLine : Common
    {
        public static readonly int __k_SalesLineId = Names.TableId("SalesLine");
        public SalesLine() : base(__k_SalesLineId) { }
        public string SalesId { get => (string)F("SalesId"); set => S("SalesId", value); }
        public string ItemId { get => (string)F("ItemId"); set => S("ItemId", value); }
        public string InventTransId { get => (string)F("InventTransId"); set => S("InventTransId", value); }
        public decimal QtyOrdered { get => (decimal)F("QtyOrdered"); set => S("QtyOrdered", value); }
        public Date ShippingDateConfirmed { get => (Date)F("ShippingDateConfirmed"); set => S("ShippingDateConfirmed", value); }
        public Date ShippingDateRequested { get => (Date)F("ShippingDateRequested"); set => S("ShippingDateRequested", value); }
    }

    public class InventTransferLine : Common
    {
        public static readonly int __k_InventTransferLineId = Names.TableId("InventTransferLine");
        public InventTransferLine() : base(__k_InventTransferLineId) { }
        public string TransferId { get => (string)F("TransferId"); set => S("TransferId", value); }
        public string ItemId { get => (string)F("ItemId"); set => S("ItemId", value); }
        public string InventTransId { get => (string)F("InventTransId"); set => S("InventTransId", value); }
        public decimal QtyRemainShip { get => (decimal)F("QtyRemainShip"); set => S("QtyRemainShip", value); }
        public Date ShipDate { get => (Date)F("ShipDate"); set => S("ShipDate", value); }
    }

    public class InventTransOrigin : Common
    {
        public static readonly int __k_InventTransOriginId = Names.TableId("InventTransOrigin");
        public InventTransOrigin() : base(__k_InventTransOriginId) { }
        public string InventTransId { get => (string)F("InventTransId"); set => S("InventTransId", value); }
        public string ItemId { get => (string)F("ItemId"); set => S("ItemId", value); }

        /// <summary>The lot (InventTransId) of an origin record, or null when there is no such origin.</summary>
        public static string transIdOf(long recId) => DataStore.Rows("InventTransOrigin").FirstOrDefault(r => Convert.ToInt64(r["RecId"]) == recId)?["InventTransId"] is object id ? Convert.ToString(id) : null;
    }

    public class InventTrans : Common
    {
        public static readonly int __k_InventTransId = Names.TableId("InventTrans");
        public static readonly int __k_StatusIssue_ID = Names.FieldId(__k_InventTransId, "StatusIssue");
        public InventTrans() : base(__k_InventTransId) { }
        public long InventTransOrigin { get => (long)F("InventTransOrigin"); set => S("InventTransOrigin", value); }
        public long MarkingRefInventTransOrigin { get => (long)F("MarkingRefInventTransOrigin"); set => S("MarkingRefInventTransOrigin", value); }
        public string ItemId { get => (string)F("ItemId"); set => S("ItemId", value); }
        public decimal Qty { get => (decimal)F("Qty"); set => S("Qty", value); }
        public StatusIssue StatusIssue { get => (StatusIssue)F("StatusIssue"); set => S("StatusIssue", value); }
        public Date DateExpected { get => (Date)F("DateExpected"); set => S("DateExpected", value); }

        /// <summary>
        /// forUpdate is never read in this stub, while the standard findRecId selects the row for
        /// update when it is true.
        /// </summary>
        public static InventTrans findRecId(long recId, bool forUpdate = false)
        {
            var t = new InventTrans();
            t.Find(__k_InventTransId);
            PredefinedFunctions.Where(new binNode(new fieldExprNode(Names.FieldId(__k_InventTransId, "RecId")), new valueNode(recId), 18), t);
            t.EndFind();
            return t;
        }

        /// <summary>The movement of the order line that this transaction belongs to, or null.</summary>
        public InventMovement inventMovement(bool noThrow = false)
        {
            var transId = Dynamics.AX.Application.InventTransOrigin.transIdOf(InventTransOrigin);
            // Only sales order lines and transfer order lines are searched in this stub. An origin
            // from a purchase, production or other order therefore gives null, where the standard
            // method builds a movement for those too.
            foreach (var line in new Common[] { new SalesLine(), new InventTransferLine() })
            {
                line.Find(line.TableId);
                PredefinedFunctions.Where(new binNode(new fieldExprNode(Names.FieldId(line.TableId, "InventTransId")), new valueNode(transId ?? ""), 18), line);
                line.EndFind();
                if (transId != null && line.RecId != 0) return InventMovement.construct(line);
            }
            return null;
        }

        /// <summary>The issue transactions of one lot (InventTransId).</summary>
        public static List<InventTrans> ofTransId(string transId)
        {
            var origins = DataStore.Rows("InventTransOrigin").Where(r => string.Equals(Convert.ToString(r["InventTransId"]), transId, StringComparison.OrdinalIgnoreCase)).Select(r => Convert.ToInt64(r["RecId"])).ToList();
            return DataStore.Rows("InventTrans").ToList().Select(r => { var t = new InventTrans(); t.Load(r); return t; })
                .Where(t => origins.Contains(t.InventTransOrigin) && t.Qty < 0).ToList();
        }
        public static decimal sumQty(string transId, params StatusIssue[] statuses) => -ofTransId(transId).Where(t => statuses.Contains(t.StatusIssue)).Sum(t => t.Qty);
    }

    public class InventDim : Common
    {
        public InventDim() : base(Names.TableId("InventDim")) { }
    }

    public class InventDimParm : Common
    {
        public InventDimParm() : base(Names.TableId("InventDimParm")) { }
    }

    public class WHSLoadLine : Common
    {
        public static readonly int __k_WHSLoadLineId = Names.TableId("WHSLoadLine");
        public static readonly int __k_InventTransId_ID = Names.FieldId(__k_WHSLoadLineId, "InventTransId");
        public static readonly int __k_InventTransType_ID = Names.FieldId(__k_WHSLoadLineId, "InventTransType");
        public static readonly int __k_PickedQty_ID = Names.FieldId(__k_WHSLoadLineId, "PickedQty");
        public static readonly int __k_WorkCreatedQty_ID = Names.FieldId(__k_WHSLoadLineId, "WorkCreatedQty");
        public WHSLoadLine() : base(__k_WHSLoadLineId) { }
        public string InventTransId { get => (string)F("InventTransId"); set => S("InventTransId", value); }
        public InventTransType InventTransType { get => (InventTransType)F("InventTransType"); set => S("InventTransType", value); }
        public decimal PickedQty { get => (decimal)F("PickedQty"); set => S("PickedQty", value); }
        public decimal WorkCreatedQty { get => (decimal)F("WorkCreatedQty"); set => S("WorkCreatedQty", value); }
    }

    public class InventTransIdSum : XppObjectBase
    {
        private readonly string transId;
        public InventTransIdSum(string transId) { this.transId = transId; }
        /// <summary>Reserved issue quantity, with the issue sign (negative).</summary>
        public decimal reserved() => -InventTrans.sumQty(transId, StatusIssue.ReservPhysical, StatusIssue.ReservOrdered);
    }

    public class InventMovement : XppObjectBase
    {
        private Common line;
        public static InventMovement construct(Common buffer) => new InventMovement { line = buffer };
        public Common buffer() => line;
        public Common childBuffer() => new Common();
        /// <summary>
        /// This stub returns an empty dimension record, whereas the standard movement gives the
        /// inventory dimensions of its order line.
        /// </summary>
        public InventDim inventdim() => new InventDim();
        public string transId() => (string)line.FieldByName("InventTransId");
        public InventTransType transType() => line is InventTransferLine ? InventTransType.TransferOrderShip : InventTransType.Sales;
        public InventTransIdSum transIdSum() => new InventTransIdSum(transId());
    }

    public class InventUpd_Reservation : XppObjectBase
    {
        private InventMovement movement;
        private decimal qty;

        /// <summary>qty has the issue sign: negative reserves, positive unreserves.</summary>
        public static InventUpd_Reservation newMovement(InventMovement movement, decimal qty, bool allowAutoReserveDim) => new InventUpd_Reservation { movement = movement, qty = qty };
        public void updateNow() => Reserve(movement.transId(), -qty);

        /// <summary>As the reservation form: positive reserves, negative unreserves.</summary>
        public static void updateReserveFromForm(Common buffer, InventDim dim, InventDimParm parm, decimal qty) => Reserve(InventMovement.construct(buffer).transId(), qty);
        public static void updateReserveBuffer(Common buffer, decimal qty) => Reserve(InventMovement.construct(buffer).transId(), -qty);

        /// <summary>Moves up to |amount| from OnOrder to ReservPhysical (amount &gt; 0) or back (amount &lt; 0), splitting rows.</summary>
        public static void Reserve(string transId, decimal amount)
        {
            // Status moves only between OnOrder and ReservPhysical, on rows already on the lot,
            // with no check of on-hand stock or dimensions. The standard reservation reserves only
            // what is available on hand or on order.
            var from = amount > 0 ? StatusIssue.OnOrder : StatusIssue.ReservPhysical;
            var to = amount > 0 ? StatusIssue.ReservPhysical : StatusIssue.OnOrder;
            var left = Math.Abs(amount);
            foreach (var t in InventTrans.ofTransId(transId).Where(t => t.StatusIssue == from))
            {
                if (left <= 0) break;
                var take = Math.Min(left, -t.Qty);
                if (take < -t.Qty)
                {
                    var rest = (InventTrans)t.data();
                    rest.Qty = t.Qty + take;
                    rest.Insert();
                    t.Qty = -take;
                }
                t.StatusIssue = to;
                t.Update();
                left -= take;
            }
        }
    }

    public class PmfQtyDataCarrier : XppObjectBase
    {
        private decimal qty;
        /// <summary>
        /// A negative value counts as no argument here and only reads the quantity, while a
        /// standard parm method stores any value it is given.
        /// </summary>
        public decimal parmInventQty(decimal value = -1) => value >= 0 ? qty = value : qty;
    }

    public class InventOnHandReserveBase : XppObjectBase
    {
        protected Args callerArgs;
        public Args parmCallerArgs(Args value = null) => callerArgs = value ?? callerArgs;
        protected string TransId() => InventTransOrigin.transIdOf(((InventTrans)callerArgs.record()).InventTransOrigin);
        /// <summary>Quantities of one lot are not split by batch here: the carrier holds the lot's quantity as given.</summary>
        public PmfQtyDataCarrier pdsCheckSameLotQuantities(InventDim dim, decimal qty) { var carrier = new PmfQtyDataCarrier(); carrier.parmInventQty(qty); return carrier; }
    }

    public class WhsInventOnHandReserve : InventOnHandReserveBase
    {
        public static WhsInventOnHandReserve construct() => new WhsInventOnHandReserve();
        public void initInventDimParmVisible(InventDimParm parm) { }
        public decimal onhandReservedInvent(InventDim dim, Common parm) => InventTrans.sumQty(TransId(), StatusIssue.ReservPhysical, StatusIssue.ReservOrdered);
        public decimal getOnOrderLot() => InventTrans.sumQty(TransId(), StatusIssue.OnOrder);
    }

    public static class TradeInterCompany
    {
        /// <summary>Marking is allowed unless the transaction is marked against an origin that no longer exists.</summary>
        public static bool markingAllowed(InventTrans trans) =>
            trans.MarkingRefInventTransOrigin == 0 || InventTransOrigin.transIdOf(trans.MarkingRefInventTransOrigin) != null;
    }
}

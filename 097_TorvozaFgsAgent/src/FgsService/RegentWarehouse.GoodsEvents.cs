/*
 * Keeps the subscriber lists for twenty-five completion events of the RegentWarehouse SOAP client
 * proxy, one private delegate field per event, each null until a handler is added. Every event has
 * hand-written add and remove accessors that change their own field without a lock. Each accessor
 * reads the current delegate, builds a new one with Delegate.Combine or Delegate.Remove, and
 * publishes it with Interlocked.CompareExchange, retrying if another thread swapped the field in
 * between. Delegates are immutable, so anyone reading a field gets either the old or the new list,
 * never a half-built one. The events share no state, and nothing in this part of the class raises
 * them.
 */
namespace Torvoza.Fgs.Agent.FgsService
{
	using System;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;

	public partial class RegentWarehouse : SoapHttpClientProtocol
	{
		/// <summary>
		/// Backing store for GenericGetMaxCustomerAccountDateCompleted, holding the whole
		/// invocation list as one multicast delegate. It is null until the first handler is added
		/// and becomes null again when the last one is removed. Code that raises the event
		/// therefore has to copy the field to a local and test that copy for null before calling
		/// it.
		/// </summary>
		private GenericGetMaxCustomerAccountDateCompletedEventHandler GenericGetMaxCustomerAccountDateCompletedEvent;

		/// <summary>
		/// Like every field in this list, the value is replaced and never edited. Combine and
		/// Remove return new delegate objects, so a thread that copied the old reference keeps a
		/// stable list even while others subscribe.
		/// </summary>
		private GenericGetMaxSupplyAccountDateCompletedEventHandler GenericGetMaxSupplyAccountDateCompletedEvent;

		/// <summary>
		/// Each field has its own delegate type, so a handler cannot end up on another event's
		/// list. It also lets the typed CompareExchange overload below be used, because that
		/// overload requires a reference type.
		/// </summary>
		private GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler GenericCheckValidityOfGoodsColorLongSizeCompletedEvent;

		/// <summary>
		/// These fields are private, so code outside the class can reach them only through the
		/// matching event's += and -=, which run the accessors further down.
		/// </summary>
		private GenericGetRowCountCompletedEventHandler GenericGetRowCountCompletedEvent;

		private GenericExistsAllRightForWarehouseCompletedEventHandler GenericExistsAllRightForWarehouseCompletedEvent;

		private GenericExistsAllRightForSupplyCompletedEventHandler GenericExistsAllRightForSupplyCompletedEvent;

		private GenericExistsAllRightForCustomerCompletedEventHandler GenericExistsAllRightForCustomerCompletedEvent;

		private GenericExistRightForWarehouseCompletedEventHandler GenericExistRightForWarehouseCompletedEvent;

		private GenericExistRightForCustomerCompletedEventHandler GenericExistRightForCustomerCompletedEvent;

		private GenericExistRightForSupplyCompletedEventHandler GenericExistRightForSupplyCompletedEvent;

		private GoodsExportBarCodeDetailCompletedEventHandler GoodsExportBarCodeDetailCompletedEvent;

		private GoodsGetGoodsStandardPriceCompletedEventHandler GoodsGetGoodsStandardPriceCompletedEvent;

		private GoodsGetGoodsStandardPriceExCompletedEventHandler GoodsGetGoodsStandardPriceExCompletedEvent;

		private GoodsSelectByUserCompletedEventHandler GoodsSelectByUserCompletedEvent;

		private GoodsSelectCompletedEventHandler GoodsSelectCompletedEvent;

		private GoodsSelectByIDCompletedEventHandler GoodsSelectByIDCompletedEvent;

		/// <summary>
		/// A delegate stored here references its handler's target object. That object therefore
		/// stays reachable at least as long as this proxy is reachable and the handler stays
		/// subscribed.
		/// </summary>
		private GoodsSaveCompletedEventHandler GoodsSaveCompletedEvent;

		private GoodsDeleteByIDCompletedEventHandler GoodsDeleteByIDCompletedEvent;

		private GoodsFindCompletedEventHandler GoodsFindCompletedEvent;

		private GoodsFindCountCompletedEventHandler GoodsFindCountCompletedEvent;

		private GoodsFindByPageIndexCompletedEventHandler GoodsFindByPageIndexCompletedEvent;

		private IsExistGoodsByCustBrandCompletedEventHandler IsExistGoodsByCustBrandCompletedEvent;

		private GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompletedEvent;

		private GetGoodsSizeListExCompletedEventHandler GetGoodsSizeListExCompletedEvent;

		/// <summary>
		/// Last of the twenty-five backing fields. Each field is named after its event plus the
		/// suffix Event. Adding an event means adding both a field and an accessor pair, and all
		/// four field references in that pair must point at the new field.
		/// </summary>
		private GoodsSelectByCustBrandAndUserCompletedEventHandler GoodsSelectByCustBrandAndUserCompletedEvent;

		/// <summary>
		/// Because add and remove are declared by hand, the compiler makes no field behind the
		/// event, and the event name cannot be used to invoke it, even inside the class. Raising it
		/// means reading GenericGetMaxCustomerAccountDateCompletedEvent directly.
		/// </summary>
		public event GenericGetMaxCustomerAccountDateCompletedEventHandler GenericGetMaxCustomerAccountDateCompleted
		{
			// Runs for each += on this event, with the new handler in value. It loops until its
			// CompareExchange finds the field still holding the delegate it built from, which
			// happens on the first pass when no other thread interferes.
			add
			{
				// One plain read before the loop supplies the first expected value. Later passes
				// do not reread the field; they use the value CompareExchange returned, which is
				// what the field held at that moment.
				GenericGetMaxCustomerAccountDateCompletedEventHandler genericGetMaxCustomerAccountDateCompletedEventHandler = this.GenericGetMaxCustomerAccountDateCompletedEvent;

				// Declared outside the do block because the while condition after the block has to
				// see it.
				GenericGetMaxCustomerAccountDateCompletedEventHandler genericGetMaxCustomerAccountDateCompletedEventHandler2;
				// A do-while fits here because the attempt must run at least once and the exit
				// test depends on that attempt's result.
				do
				{
					// Fixes the expected value for this attempt. The new list is built from
					// exactly this reference, and CompareExchange stores it only if the field
					// still equals this reference, so a handler another thread added meanwhile
					// cannot be lost.
					genericGetMaxCustomerAccountDateCompletedEventHandler2 = genericGetMaxCustomerAccountDateCompletedEventHandler;
					// Delegate.Combine appends value after the existing entries, so handlers run
					// in subscription order. If the field is null the result is value itself, and
					// if value is null the result is the existing delegate unchanged. Adding the
					// same handler twice puts it in the list twice, and it will run twice.
					GenericGetMaxCustomerAccountDateCompletedEventHandler value2 = (GenericGetMaxCustomerAccountDateCompletedEventHandler)System.Delegate.Combine(genericGetMaxCustomerAccountDateCompletedEventHandler2, value);
					// CompareExchange writes value2 only when the field still holds the snapshot,
					// and it always returns what the field held just before. A result equal to the
					// snapshot means the write happened. Any other result is the newer list, which
					// becomes the starting point for the next pass.
					genericGetMaxCustomerAccountDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericGetMaxCustomerAccountDateCompletedEventHandler>(ref this.GenericGetMaxCustomerAccountDateCompletedEvent, value2, genericGetMaxCustomerAccountDateCompletedEventHandler2);
				}
				while ((object)genericGetMaxCustomerAccountDateCompletedEventHandler != (object)genericGetMaxCustomerAccountDateCompletedEventHandler2);
			}
			// Runs for each -= on this event. It uses the same read, build and compare-and-swap
			// loop as add, with Delegate.Remove in place of Combine.
			remove
			{
				// Same single read as in add; retries reuse the result of CompareExchange instead
				// of reading the field again.
				GenericGetMaxCustomerAccountDateCompletedEventHandler genericGetMaxCustomerAccountDateCompletedEventHandler = this.GenericGetMaxCustomerAccountDateCompletedEvent;

				GenericGetMaxCustomerAccountDateCompletedEventHandler genericGetMaxCustomerAccountDateCompletedEventHandler2;
				do
				{
					genericGetMaxCustomerAccountDateCompletedEventHandler2 = genericGetMaxCustomerAccountDateCompletedEventHandler;
					// Delegate.Remove takes out only the last occurrence of value. If value is not
					// in the list, or value is null, the result is the snapshot unchanged, and a
					// null field stays null. Removing the only remaining handler gives null, which
					// empties the event.
					GenericGetMaxCustomerAccountDateCompletedEventHandler value2 = (GenericGetMaxCustomerAccountDateCompletedEventHandler)System.Delegate.Remove(genericGetMaxCustomerAccountDateCompletedEventHandler2, value);
					// If the field changed after the snapshot, nothing is written and the loop
					// repeats with the newer list. A concurrent add is therefore kept, and this
					// handler is removed from the current list rather than from a stale one.
					genericGetMaxCustomerAccountDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericGetMaxCustomerAccountDateCompletedEventHandler>(ref this.GenericGetMaxCustomerAccountDateCompletedEvent, value2, genericGetMaxCustomerAccountDateCompletedEventHandler2);
				}
				while ((object)genericGetMaxCustomerAccountDateCompletedEventHandler != (object)genericGetMaxCustomerAccountDateCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Worked case of why the loop exists: two threads add hA and hB to this empty event at
		/// once, and both read null. A stores hA. B's CompareExchange then returns hA instead of
		/// null, so B retries, combines hA with hB, and stores the two-entry list.
		/// </summary>
		public event GenericGetMaxSupplyAccountDateCompletedEventHandler GenericGetMaxSupplyAccountDateCompleted
		{
			// This accessor repeats the first event's code with this event's field and delegate
			// type. A change to the pattern has to be made in every copy, or the events will start
			// to behave differently.
			add
			{
				GenericGetMaxSupplyAccountDateCompletedEventHandler genericGetMaxSupplyAccountDateCompletedEventHandler = this.GenericGetMaxSupplyAccountDateCompletedEvent;

				GenericGetMaxSupplyAccountDateCompletedEventHandler genericGetMaxSupplyAccountDateCompletedEventHandler2;
				do
				{
					genericGetMaxSupplyAccountDateCompletedEventHandler2 = genericGetMaxSupplyAccountDateCompletedEventHandler;
					// Worked case: with h1 already subscribed, adding h2 builds a new two-entry
					// delegate whose list is h1 then h2. The delegate object for h1 is not altered
					// and stays valid for anyone holding it.
					GenericGetMaxSupplyAccountDateCompletedEventHandler value2 = (GenericGetMaxSupplyAccountDateCompletedEventHandler)System.Delegate.Combine(genericGetMaxSupplyAccountDateCompletedEventHandler2, value);
					// The field is passed by ref, so CompareExchange acts on the field itself and
					// not on a copy. That is what makes the check and the write a single atomic
					// step.
					genericGetMaxSupplyAccountDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericGetMaxSupplyAccountDateCompletedEventHandler>(ref this.GenericGetMaxSupplyAccountDateCompletedEvent, value2, genericGetMaxSupplyAccountDateCompletedEventHandler2);
				}
				while ((object)genericGetMaxSupplyAccountDateCompletedEventHandler != (object)genericGetMaxSupplyAccountDateCompletedEventHandler2);
			}
			// Removal matches by delegate equality, meaning the same method on the same target
			// object. A delegate built over a different instance of the subscriber's class does
			// not match, so -= with it changes nothing.
			remove
			{
				GenericGetMaxSupplyAccountDateCompletedEventHandler genericGetMaxSupplyAccountDateCompletedEventHandler = this.GenericGetMaxSupplyAccountDateCompletedEvent;

				GenericGetMaxSupplyAccountDateCompletedEventHandler genericGetMaxSupplyAccountDateCompletedEventHandler2;
				do
				{
					genericGetMaxSupplyAccountDateCompletedEventHandler2 = genericGetMaxSupplyAccountDateCompletedEventHandler;
					// Worked case: the list is h1, h2, h1 and value is h1. Remove takes out the
					// later h1 and returns h1, h2, so one copy of h1 stays subscribed and still
					// runs once per raise.
					GenericGetMaxSupplyAccountDateCompletedEventHandler value2 = (GenericGetMaxSupplyAccountDateCompletedEventHandler)System.Delegate.Remove(genericGetMaxSupplyAccountDateCompletedEventHandler2, value);
					genericGetMaxSupplyAccountDateCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericGetMaxSupplyAccountDateCompletedEventHandler>(ref this.GenericGetMaxSupplyAccountDateCompletedEvent, value2, genericGetMaxSupplyAccountDateCompletedEventHandler2);
				}
				while ((object)genericGetMaxSupplyAccountDateCompletedEventHandler != (object)genericGetMaxSupplyAccountDateCompletedEventHandler2);
			}
		}

		/// <summary>
		/// A thread that copied this event's field just before a removal may still call the removed
		/// handler once afterwards. Its copy is an immutable snapshot, and the removal does not
		/// touch it.
		/// </summary>
		public event GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler GenericCheckValidityOfGoodsColorLongSizeCompleted
		{
			add
			{
				// Reading a reference field is atomic, so this snapshot is always a whole
				// delegate: either null or some complete list.
				GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler = this.GenericCheckValidityOfGoodsColorLongSizeCompletedEvent;

				GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2;
				do
				{
					genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2 = genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler;
					// The cast back to this event's type cannot fail. Combine returns the base
					// Delegate type, but both operands have this type, and a null result casts to
					// null.
					GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler value2 = (GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler)System.Delegate.Combine(genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2, value);
					// The loop test after this line casts both sides to object, so it compares
					// references, the same test CompareExchange uses. Delegate ==, by contrast,
					// compares invocation lists, so it could match a different but equal list and
					// end the loop even though the write did not happen.
					genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler>(ref this.GenericCheckValidityOfGoodsColorLongSizeCompletedEvent, value2, genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2);
				}
				while ((object)genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler != (object)genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2);
			}
			// If value is not subscribed, Remove returns the snapshot itself and CompareExchange
			// stores the same reference back. The call then ends after one pass, having changed
			// nothing.
			remove
			{
				GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler = this.GenericCheckValidityOfGoodsColorLongSizeCompletedEvent;

				GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2;
				do
				{
					genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2 = genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler;
					GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler value2 = (GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler)System.Delegate.Remove(genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2, value);
					genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericCheckValidityOfGoodsColorLongSizeCompletedEventHandler>(ref this.GenericCheckValidityOfGoodsColorLongSizeCompletedEvent, value2, genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2);
				}
				while ((object)genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler != (object)genericCheckValidityOfGoodsColorLongSizeCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Each event keeps its own list, so subscribing to GenericGetRowCountCompleted leaves
		/// every other field untouched. Loops for different events never make each other retry.
		/// </summary>
		public event GenericGetRowCountCompletedEventHandler GenericGetRowCountCompleted
		{
			add
			{
				// The list read here may already be stale by the time Combine runs. In that case
				// CompareExchange rejects the write and the loop tries again from the current
				// value.
				GenericGetRowCountCompletedEventHandler genericGetRowCountCompletedEventHandler = this.GenericGetRowCountCompletedEvent;

				GenericGetRowCountCompletedEventHandler genericGetRowCountCompletedEventHandler2;
				do
				{
					genericGetRowCountCompletedEventHandler2 = genericGetRowCountCompletedEventHandler;
					// Nothing is written until the CompareExchange on the next line. If Combine
					// throws here, the field is left exactly as it was.
					GenericGetRowCountCompletedEventHandler value2 = (GenericGetRowCountCompletedEventHandler)System.Delegate.Combine(genericGetRowCountCompletedEventHandler2, value);
					genericGetRowCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericGetRowCountCompletedEventHandler>(ref this.GenericGetRowCountCompletedEvent, value2, genericGetRowCountCompletedEventHandler2);
				}
				while ((object)genericGetRowCountCompletedEventHandler != (object)genericGetRowCountCompletedEventHandler2);
			}
			remove
			{
				GenericGetRowCountCompletedEventHandler genericGetRowCountCompletedEventHandler = this.GenericGetRowCountCompletedEvent;

				GenericGetRowCountCompletedEventHandler genericGetRowCountCompletedEventHandler2;
				do
				{
					genericGetRowCountCompletedEventHandler2 = genericGetRowCountCompletedEventHandler;
					// Removing from an empty event is harmless: with the field null, Remove
					// returns null and CompareExchange stores null over null.
					GenericGetRowCountCompletedEventHandler value2 = (GenericGetRowCountCompletedEventHandler)System.Delegate.Remove(genericGetRowCountCompletedEventHandler2, value);
					genericGetRowCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericGetRowCountCompletedEventHandler>(ref this.GenericGetRowCountCompletedEvent, value2, genericGetRowCountCompletedEventHandler2);
				}
				while ((object)genericGetRowCountCompletedEventHandler != (object)genericGetRowCountCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Neither accessor takes a lock, so a subscriber never blocks waiting for another. Each
		/// failed pass means another thread's change to this field went in first.
		/// </summary>
		public event GenericExistsAllRightForWarehouseCompletedEventHandler GenericExistsAllRightForWarehouseCompleted
		{
			add
			{
				GenericExistsAllRightForWarehouseCompletedEventHandler genericExistsAllRightForWarehouseCompletedEventHandler = this.GenericExistsAllRightForWarehouseCompletedEvent;

				GenericExistsAllRightForWarehouseCompletedEventHandler genericExistsAllRightForWarehouseCompletedEventHandler2;
				do
				{
					genericExistsAllRightForWarehouseCompletedEventHandler2 = genericExistsAllRightForWarehouseCompletedEventHandler;
					// Adding a null handler leaves the list as it is: Combine returns the current
					// delegate, and the compare-and-swap writes the same reference back.
					GenericExistsAllRightForWarehouseCompletedEventHandler value2 = (GenericExistsAllRightForWarehouseCompletedEventHandler)System.Delegate.Combine(genericExistsAllRightForWarehouseCompletedEventHandler2, value);
					genericExistsAllRightForWarehouseCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistsAllRightForWarehouseCompletedEventHandler>(ref this.GenericExistsAllRightForWarehouseCompletedEvent, value2, genericExistsAllRightForWarehouseCompletedEventHandler2);
				}
				while ((object)genericExistsAllRightForWarehouseCompletedEventHandler != (object)genericExistsAllRightForWarehouseCompletedEventHandler2);
			}
			remove
			{
				GenericExistsAllRightForWarehouseCompletedEventHandler genericExistsAllRightForWarehouseCompletedEventHandler = this.GenericExistsAllRightForWarehouseCompletedEvent;

				GenericExistsAllRightForWarehouseCompletedEventHandler genericExistsAllRightForWarehouseCompletedEventHandler2;
				do
				{
					genericExistsAllRightForWarehouseCompletedEventHandler2 = genericExistsAllRightForWarehouseCompletedEventHandler;
					// Delegate.Remove also accepts a multicast value. It then removes that whole
					// sequence only where the sequence appears contiguously and in the same order,
					// taking the occurrence nearest the end.
					GenericExistsAllRightForWarehouseCompletedEventHandler value2 = (GenericExistsAllRightForWarehouseCompletedEventHandler)System.Delegate.Remove(genericExistsAllRightForWarehouseCompletedEventHandler2, value);
					genericExistsAllRightForWarehouseCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistsAllRightForWarehouseCompletedEventHandler>(ref this.GenericExistsAllRightForWarehouseCompletedEvent, value2, genericExistsAllRightForWarehouseCompletedEventHandler2);
				}
				while ((object)genericExistsAllRightForWarehouseCompletedEventHandler != (object)genericExistsAllRightForWarehouseCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribing the same object's method twice to GenericExistsAllRightForSupplyCompleted
		/// adds two entries, and each -= removes one. The handler keeps running until it has been
		/// removed as many times as it was added.
		/// </summary>
		public event GenericExistsAllRightForSupplyCompletedEventHandler GenericExistsAllRightForSupplyCompleted
		{
			add
			{
				GenericExistsAllRightForSupplyCompletedEventHandler genericExistsAllRightForSupplyCompletedEventHandler = this.GenericExistsAllRightForSupplyCompletedEvent;

				GenericExistsAllRightForSupplyCompletedEventHandler genericExistsAllRightForSupplyCompletedEventHandler2;
				do
				{
					// The snapshot variable is set only at the top of each pass, so the value
					// compared after CompareExchange is the one the new list was built from.
					genericExistsAllRightForSupplyCompletedEventHandler2 = genericExistsAllRightForSupplyCompletedEventHandler;
					GenericExistsAllRightForSupplyCompletedEventHandler value2 = (GenericExistsAllRightForSupplyCompletedEventHandler)System.Delegate.Combine(genericExistsAllRightForSupplyCompletedEventHandler2, value);
					genericExistsAllRightForSupplyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistsAllRightForSupplyCompletedEventHandler>(ref this.GenericExistsAllRightForSupplyCompletedEvent, value2, genericExistsAllRightForSupplyCompletedEventHandler2);
				}
				while ((object)genericExistsAllRightForSupplyCompletedEventHandler != (object)genericExistsAllRightForSupplyCompletedEventHandler2);
			}
			remove
			{
				GenericExistsAllRightForSupplyCompletedEventHandler genericExistsAllRightForSupplyCompletedEventHandler = this.GenericExistsAllRightForSupplyCompletedEvent;

				GenericExistsAllRightForSupplyCompletedEventHandler genericExistsAllRightForSupplyCompletedEventHandler2;
				do
				{
					genericExistsAllRightForSupplyCompletedEventHandler2 = genericExistsAllRightForSupplyCompletedEventHandler;
					GenericExistsAllRightForSupplyCompletedEventHandler value2 = (GenericExistsAllRightForSupplyCompletedEventHandler)System.Delegate.Remove(genericExistsAllRightForSupplyCompletedEventHandler2, value);
					// A completed exit shows only that this thread's own write went in. Another
					// thread may already have replaced the field again by the time the loop test
					// runs.
					genericExistsAllRightForSupplyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistsAllRightForSupplyCompletedEventHandler>(ref this.GenericExistsAllRightForSupplyCompletedEvent, value2, genericExistsAllRightForSupplyCompletedEventHandler2);
				}
				while ((object)genericExistsAllRightForSupplyCompletedEventHandler != (object)genericExistsAllRightForSupplyCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Code that raises this event from a copy taken before a subscription calls the old list,
		/// without the new handler. The new handler is reached from the next copy onward.
		/// </summary>
		public event GenericExistsAllRightForCustomerCompletedEventHandler GenericExistsAllRightForCustomerCompleted
		{
			add
			{
				GenericExistsAllRightForCustomerCompletedEventHandler genericExistsAllRightForCustomerCompletedEventHandler = this.GenericExistsAllRightForCustomerCompletedEvent;

				GenericExistsAllRightForCustomerCompletedEventHandler genericExistsAllRightForCustomerCompletedEventHandler2;
				do
				{
					genericExistsAllRightForCustomerCompletedEventHandler2 = genericExistsAllRightForCustomerCompletedEventHandler;
					// If value is itself a multicast delegate, Combine appends all of its entries
					// in order, so a single += can subscribe several handlers at once.
					GenericExistsAllRightForCustomerCompletedEventHandler value2 = (GenericExistsAllRightForCustomerCompletedEventHandler)System.Delegate.Combine(genericExistsAllRightForCustomerCompletedEventHandler2, value);
					genericExistsAllRightForCustomerCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistsAllRightForCustomerCompletedEventHandler>(ref this.GenericExistsAllRightForCustomerCompletedEvent, value2, genericExistsAllRightForCustomerCompletedEventHandler2);
				}
				while ((object)genericExistsAllRightForCustomerCompletedEventHandler != (object)genericExistsAllRightForCustomerCompletedEventHandler2);
			}
			remove
			{
				GenericExistsAllRightForCustomerCompletedEventHandler genericExistsAllRightForCustomerCompletedEventHandler = this.GenericExistsAllRightForCustomerCompletedEvent;

				GenericExistsAllRightForCustomerCompletedEventHandler genericExistsAllRightForCustomerCompletedEventHandler2;
				do
				{
					genericExistsAllRightForCustomerCompletedEventHandler2 = genericExistsAllRightForCustomerCompletedEventHandler;
					// Remove searches from the end, but an entry in the middle is still found.
					// With h1, h2, h3, removing h2 leaves h1, h3 in their original order.
					GenericExistsAllRightForCustomerCompletedEventHandler value2 = (GenericExistsAllRightForCustomerCompletedEventHandler)System.Delegate.Remove(genericExistsAllRightForCustomerCompletedEventHandler2, value);
					genericExistsAllRightForCustomerCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistsAllRightForCustomerCompletedEventHandler>(ref this.GenericExistsAllRightForCustomerCompletedEvent, value2, genericExistsAllRightForCustomerCompletedEventHandler2);
				}
				while ((object)genericExistsAllRightForCustomerCompletedEventHandler != (object)genericExistsAllRightForCustomerCompletedEventHandler2);
			}
		}

		/// <summary>
		/// The retry loop has no limit on passes. Each extra pass happens only when another thread
		/// stored a new list into this same field between the snapshot and the CompareExchange.
		/// </summary>
		public event GenericExistRightForWarehouseCompletedEventHandler GenericExistRightForWarehouseCompleted
		{
			add
			{
				GenericExistRightForWarehouseCompletedEventHandler genericExistRightForWarehouseCompletedEventHandler = this.GenericExistRightForWarehouseCompletedEvent;

				GenericExistRightForWarehouseCompletedEventHandler genericExistRightForWarehouseCompletedEventHandler2;
				do
				{
					genericExistRightForWarehouseCompletedEventHandler2 = genericExistRightForWarehouseCompletedEventHandler;
					GenericExistRightForWarehouseCompletedEventHandler value2 = (GenericExistRightForWarehouseCompletedEventHandler)System.Delegate.Combine(genericExistRightForWarehouseCompletedEventHandler2, value);
					// The arguments are the location, the candidate list and the expected current
					// value, in that order. The return value is the original contents whether or
					// not the store happened.
					genericExistRightForWarehouseCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistRightForWarehouseCompletedEventHandler>(ref this.GenericExistRightForWarehouseCompletedEvent, value2, genericExistRightForWarehouseCompletedEventHandler2);
				}
				while ((object)genericExistRightForWarehouseCompletedEventHandler != (object)genericExistRightForWarehouseCompletedEventHandler2);
			}
			remove
			{
				GenericExistRightForWarehouseCompletedEventHandler genericExistRightForWarehouseCompletedEventHandler = this.GenericExistRightForWarehouseCompletedEvent;

				GenericExistRightForWarehouseCompletedEventHandler genericExistRightForWarehouseCompletedEventHandler2;
				do
				{
					genericExistRightForWarehouseCompletedEventHandler2 = genericExistRightForWarehouseCompletedEventHandler;
					GenericExistRightForWarehouseCompletedEventHandler value2 = (GenericExistRightForWarehouseCompletedEventHandler)System.Delegate.Remove(genericExistRightForWarehouseCompletedEventHandler2, value);
					genericExistRightForWarehouseCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistRightForWarehouseCompletedEventHandler>(ref this.GenericExistRightForWarehouseCompletedEvent, value2, genericExistRightForWarehouseCompletedEventHandler2);
				}
				while ((object)genericExistRightForWarehouseCompletedEventHandler != (object)genericExistRightForWarehouseCompletedEventHandler2);
			}
		}

		/// <summary>
		/// A handler that is a static method has no target object, so any delegate over that same
		/// static method matches it when removed.
		/// </summary>
		public event GenericExistRightForCustomerCompletedEventHandler GenericExistRightForCustomerCompleted
		{
			add
			{
				GenericExistRightForCustomerCompletedEventHandler genericExistRightForCustomerCompletedEventHandler = this.GenericExistRightForCustomerCompletedEvent;

				GenericExistRightForCustomerCompletedEventHandler genericExistRightForCustomerCompletedEventHandler2;
				do
				{
					genericExistRightForCustomerCompletedEventHandler2 = genericExistRightForCustomerCompletedEventHandler;
					// The new list is built before the swap is attempted. On a failed pass that
					// allocation is simply discarded, and a fresh list is built from the newer
					// value.
					GenericExistRightForCustomerCompletedEventHandler value2 = (GenericExistRightForCustomerCompletedEventHandler)System.Delegate.Combine(genericExistRightForCustomerCompletedEventHandler2, value);
					genericExistRightForCustomerCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistRightForCustomerCompletedEventHandler>(ref this.GenericExistRightForCustomerCompletedEvent, value2, genericExistRightForCustomerCompletedEventHandler2);
				}
				while ((object)genericExistRightForCustomerCompletedEventHandler != (object)genericExistRightForCustomerCompletedEventHandler2);
			}
			remove
			{
				GenericExistRightForCustomerCompletedEventHandler genericExistRightForCustomerCompletedEventHandler = this.GenericExistRightForCustomerCompletedEvent;

				GenericExistRightForCustomerCompletedEventHandler genericExistRightForCustomerCompletedEventHandler2;
				do
				{
					genericExistRightForCustomerCompletedEventHandler2 = genericExistRightForCustomerCompletedEventHandler;
					GenericExistRightForCustomerCompletedEventHandler value2 = (GenericExistRightForCustomerCompletedEventHandler)System.Delegate.Remove(genericExistRightForCustomerCompletedEventHandler2, value);
					genericExistRightForCustomerCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistRightForCustomerCompletedEventHandler>(ref this.GenericExistRightForCustomerCompletedEvent, value2, genericExistRightForCustomerCompletedEventHandler2);
				}
				while ((object)genericExistRightForCustomerCompletedEventHandler != (object)genericExistRightForCustomerCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Worked case with two threads removing from h1, h2: A removes h1 and stores h2. B,
		/// removing h2, fails its swap, retries from h2, and stores null. Both removals take
		/// effect.
		/// </summary>
		public event GenericExistRightForSupplyCompletedEventHandler GenericExistRightForSupplyCompleted
		{
			add
			{
				GenericExistRightForSupplyCompletedEventHandler genericExistRightForSupplyCompletedEventHandler = this.GenericExistRightForSupplyCompletedEvent;

				GenericExistRightForSupplyCompletedEventHandler genericExistRightForSupplyCompletedEventHandler2;
				do
				{
					genericExistRightForSupplyCompletedEventHandler2 = genericExistRightForSupplyCompletedEventHandler;
					GenericExistRightForSupplyCompletedEventHandler value2 = (GenericExistRightForSupplyCompletedEventHandler)System.Delegate.Combine(genericExistRightForSupplyCompletedEventHandler2, value);
					genericExistRightForSupplyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistRightForSupplyCompletedEventHandler>(ref this.GenericExistRightForSupplyCompletedEvent, value2, genericExistRightForSupplyCompletedEventHandler2);
				}
				while ((object)genericExistRightForSupplyCompletedEventHandler != (object)genericExistRightForSupplyCompletedEventHandler2);
			}
			remove
			{
				GenericExistRightForSupplyCompletedEventHandler genericExistRightForSupplyCompletedEventHandler = this.GenericExistRightForSupplyCompletedEvent;

				GenericExistRightForSupplyCompletedEventHandler genericExistRightForSupplyCompletedEventHandler2;
				do
				{
					genericExistRightForSupplyCompletedEventHandler2 = genericExistRightForSupplyCompletedEventHandler;
					GenericExistRightForSupplyCompletedEventHandler value2 = (GenericExistRightForSupplyCompletedEventHandler)System.Delegate.Remove(genericExistRightForSupplyCompletedEventHandler2, value);
					// Passing the field by ref keeps the read-compare-write atomic, so a remove
					// racing with an add on this event cannot overwrite the other's result.
					genericExistRightForSupplyCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GenericExistRightForSupplyCompletedEventHandler>(ref this.GenericExistRightForSupplyCompletedEvent, value2, genericExistRightForSupplyCompletedEventHandler2);
				}
				while ((object)genericExistRightForSupplyCompletedEventHandler != (object)genericExistRightForSupplyCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Worked case of an add racing a remove: the list is h1, one thread adds h2 while another
		/// removes h1. Whichever swap lands second retries on the other's result, so the field ends
		/// up as h2 either way.
		/// </summary>
		public event GoodsExportBarCodeDetailCompletedEventHandler GoodsExportBarCodeDetailCompleted
		{
			add
			{
				GoodsExportBarCodeDetailCompletedEventHandler goodsExportBarCodeDetailCompletedEventHandler = this.GoodsExportBarCodeDetailCompletedEvent;

				GoodsExportBarCodeDetailCompletedEventHandler goodsExportBarCodeDetailCompletedEventHandler2;
				do
				{
					goodsExportBarCodeDetailCompletedEventHandler2 = goodsExportBarCodeDetailCompletedEventHandler;
					GoodsExportBarCodeDetailCompletedEventHandler value2 = (GoodsExportBarCodeDetailCompletedEventHandler)System.Delegate.Combine(goodsExportBarCodeDetailCompletedEventHandler2, value);
					goodsExportBarCodeDetailCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsExportBarCodeDetailCompletedEventHandler>(ref this.GoodsExportBarCodeDetailCompletedEvent, value2, goodsExportBarCodeDetailCompletedEventHandler2);
				}
				while ((object)goodsExportBarCodeDetailCompletedEventHandler != (object)goodsExportBarCodeDetailCompletedEventHandler2);
			}
			remove
			{
				GoodsExportBarCodeDetailCompletedEventHandler goodsExportBarCodeDetailCompletedEventHandler = this.GoodsExportBarCodeDetailCompletedEvent;

				GoodsExportBarCodeDetailCompletedEventHandler goodsExportBarCodeDetailCompletedEventHandler2;
				do
				{
					goodsExportBarCodeDetailCompletedEventHandler2 = goodsExportBarCodeDetailCompletedEventHandler;
					// When value was subscribed several times, only the newest occurrence goes, so
					// the relative order of the entries that remain is unchanged.
					GoodsExportBarCodeDetailCompletedEventHandler value2 = (GoodsExportBarCodeDetailCompletedEventHandler)System.Delegate.Remove(goodsExportBarCodeDetailCompletedEventHandler2, value);
					goodsExportBarCodeDetailCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsExportBarCodeDetailCompletedEventHandler>(ref this.GoodsExportBarCodeDetailCompletedEvent, value2, goodsExportBarCodeDetailCompletedEventHandler2);
				}
				while ((object)goodsExportBarCodeDetailCompletedEventHandler != (object)goodsExportBarCodeDetailCompletedEventHandler2);
			}
		}

		/// <summary>
		/// GoodsGetGoodsStandardPriceCompleted and GoodsGetGoodsStandardPriceExCompleted use
		/// separate fields, so a handler added to one is never called through the other's list.
		/// </summary>
		public event GoodsGetGoodsStandardPriceCompletedEventHandler GoodsGetGoodsStandardPriceCompleted
		{
			add
			{
				GoodsGetGoodsStandardPriceCompletedEventHandler goodsGetGoodsStandardPriceCompletedEventHandler = this.GoodsGetGoodsStandardPriceCompletedEvent;

				GoodsGetGoodsStandardPriceCompletedEventHandler goodsGetGoodsStandardPriceCompletedEventHandler2;
				do
				{
					goodsGetGoodsStandardPriceCompletedEventHandler2 = goodsGetGoodsStandardPriceCompletedEventHandler;
					// Appending never reorders existing entries, so the order in which handlers
					// were subscribed is the order in which they run.
					GoodsGetGoodsStandardPriceCompletedEventHandler value2 = (GoodsGetGoodsStandardPriceCompletedEventHandler)System.Delegate.Combine(goodsGetGoodsStandardPriceCompletedEventHandler2, value);
					goodsGetGoodsStandardPriceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsGetGoodsStandardPriceCompletedEventHandler>(ref this.GoodsGetGoodsStandardPriceCompletedEvent, value2, goodsGetGoodsStandardPriceCompletedEventHandler2);
				}
				while ((object)goodsGetGoodsStandardPriceCompletedEventHandler != (object)goodsGetGoodsStandardPriceCompletedEventHandler2);
			}
			remove
			{
				GoodsGetGoodsStandardPriceCompletedEventHandler goodsGetGoodsStandardPriceCompletedEventHandler = this.GoodsGetGoodsStandardPriceCompletedEvent;

				GoodsGetGoodsStandardPriceCompletedEventHandler goodsGetGoodsStandardPriceCompletedEventHandler2;
				do
				{
					goodsGetGoodsStandardPriceCompletedEventHandler2 = goodsGetGoodsStandardPriceCompletedEventHandler;
					GoodsGetGoodsStandardPriceCompletedEventHandler value2 = (GoodsGetGoodsStandardPriceCompletedEventHandler)System.Delegate.Remove(goodsGetGoodsStandardPriceCompletedEventHandler2, value);
					goodsGetGoodsStandardPriceCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsGetGoodsStandardPriceCompletedEventHandler>(ref this.GoodsGetGoodsStandardPriceCompletedEvent, value2, goodsGetGoodsStandardPriceCompletedEventHandler2);
				}
				while ((object)goodsGetGoodsStandardPriceCompletedEventHandler != (object)goodsGetGoodsStandardPriceCompletedEventHandler2);
			}
		}

		/// <summary>
		/// This event's accessors touch only GoodsGetGoodsStandardPriceExCompletedEvent, so updates
		/// to it never contend with updates to the similarly named price event above.
		/// </summary>
		public event GoodsGetGoodsStandardPriceExCompletedEventHandler GoodsGetGoodsStandardPriceExCompleted
		{
			add
			{
				GoodsGetGoodsStandardPriceExCompletedEventHandler goodsGetGoodsStandardPriceExCompletedEventHandler = this.GoodsGetGoodsStandardPriceExCompletedEvent;

				GoodsGetGoodsStandardPriceExCompletedEventHandler goodsGetGoodsStandardPriceExCompletedEventHandler2;
				do
				{
					goodsGetGoodsStandardPriceExCompletedEventHandler2 = goodsGetGoodsStandardPriceExCompletedEventHandler;
					GoodsGetGoodsStandardPriceExCompletedEventHandler value2 = (GoodsGetGoodsStandardPriceExCompletedEventHandler)System.Delegate.Combine(goodsGetGoodsStandardPriceExCompletedEventHandler2, value);
					goodsGetGoodsStandardPriceExCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsGetGoodsStandardPriceExCompletedEventHandler>(ref this.GoodsGetGoodsStandardPriceExCompletedEvent, value2, goodsGetGoodsStandardPriceExCompletedEventHandler2);
				}
				while ((object)goodsGetGoodsStandardPriceExCompletedEventHandler != (object)goodsGetGoodsStandardPriceExCompletedEventHandler2);
			}
			remove
			{
				GoodsGetGoodsStandardPriceExCompletedEventHandler goodsGetGoodsStandardPriceExCompletedEventHandler = this.GoodsGetGoodsStandardPriceExCompletedEvent;

				GoodsGetGoodsStandardPriceExCompletedEventHandler goodsGetGoodsStandardPriceExCompletedEventHandler2;
				do
				{
					goodsGetGoodsStandardPriceExCompletedEventHandler2 = goodsGetGoodsStandardPriceExCompletedEventHandler;
					GoodsGetGoodsStandardPriceExCompletedEventHandler value2 = (GoodsGetGoodsStandardPriceExCompletedEventHandler)System.Delegate.Remove(goodsGetGoodsStandardPriceExCompletedEventHandler2, value);
					goodsGetGoodsStandardPriceExCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsGetGoodsStandardPriceExCompletedEventHandler>(ref this.GoodsGetGoodsStandardPriceExCompletedEvent, value2, goodsGetGoodsStandardPriceExCompletedEventHandler2);
				}
				while ((object)goodsGetGoodsStandardPriceExCompletedEventHandler != (object)goodsGetGoodsStandardPriceExCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribers to GoodsSelectByUserCompleted and to GoodsSelectCompleted are kept in
		/// different fields, so neither list ever holds the other's handlers, despite the
		/// overlapping names.
		/// </summary>
		public event GoodsSelectByUserCompletedEventHandler GoodsSelectByUserCompleted
		{
			add
			{
				GoodsSelectByUserCompletedEventHandler goodsSelectByUserCompletedEventHandler = this.GoodsSelectByUserCompletedEvent;

				GoodsSelectByUserCompletedEventHandler goodsSelectByUserCompletedEventHandler2;
				do
				{
					goodsSelectByUserCompletedEventHandler2 = goodsSelectByUserCompletedEventHandler;
					GoodsSelectByUserCompletedEventHandler value2 = (GoodsSelectByUserCompletedEventHandler)System.Delegate.Combine(goodsSelectByUserCompletedEventHandler2, value);
					goodsSelectByUserCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectByUserCompletedEventHandler>(ref this.GoodsSelectByUserCompletedEvent, value2, goodsSelectByUserCompletedEventHandler2);
				}
				while ((object)goodsSelectByUserCompletedEventHandler != (object)goodsSelectByUserCompletedEventHandler2);
			}
			remove
			{
				GoodsSelectByUserCompletedEventHandler goodsSelectByUserCompletedEventHandler = this.GoodsSelectByUserCompletedEvent;

				GoodsSelectByUserCompletedEventHandler goodsSelectByUserCompletedEventHandler2;
				do
				{
					goodsSelectByUserCompletedEventHandler2 = goodsSelectByUserCompletedEventHandler;
					GoodsSelectByUserCompletedEventHandler value2 = (GoodsSelectByUserCompletedEventHandler)System.Delegate.Remove(goodsSelectByUserCompletedEventHandler2, value);
					goodsSelectByUserCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectByUserCompletedEventHandler>(ref this.GoodsSelectByUserCompletedEvent, value2, goodsSelectByUserCompletedEventHandler2);
				}
				while ((object)goodsSelectByUserCompletedEventHandler != (object)goodsSelectByUserCompletedEventHandler2);
			}
		}

		/// <summary>
		/// The accessors have no thread affinity, so += and -= on GoodsSelectCompleted may be
		/// called from any thread, and the handlers run on whatever thread invokes the field.
		/// </summary>
		public event GoodsSelectCompletedEventHandler GoodsSelectCompleted
		{
			add
			{
				GoodsSelectCompletedEventHandler goodsSelectCompletedEventHandler = this.GoodsSelectCompletedEvent;

				GoodsSelectCompletedEventHandler goodsSelectCompletedEventHandler2;
				do
				{
					goodsSelectCompletedEventHandler2 = goodsSelectCompletedEventHandler;
					GoodsSelectCompletedEventHandler value2 = (GoodsSelectCompletedEventHandler)System.Delegate.Combine(goodsSelectCompletedEventHandler2, value);
					goodsSelectCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectCompletedEventHandler>(ref this.GoodsSelectCompletedEvent, value2, goodsSelectCompletedEventHandler2);
				}
				while ((object)goodsSelectCompletedEventHandler != (object)goodsSelectCompletedEventHandler2);
			}
			remove
			{
				GoodsSelectCompletedEventHandler goodsSelectCompletedEventHandler = this.GoodsSelectCompletedEvent;

				GoodsSelectCompletedEventHandler goodsSelectCompletedEventHandler2;
				do
				{
					goodsSelectCompletedEventHandler2 = goodsSelectCompletedEventHandler;
					GoodsSelectCompletedEventHandler value2 = (GoodsSelectCompletedEventHandler)System.Delegate.Remove(goodsSelectCompletedEventHandler2, value);
					goodsSelectCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectCompletedEventHandler>(ref this.GoodsSelectCompletedEvent, value2, goodsSelectCompletedEventHandler2);
				}
				while ((object)goodsSelectCompletedEventHandler != (object)goodsSelectCompletedEventHandler2);
			}
		}

		/// <summary>
		/// A raise already in progress calls the immutable list it started with. If a handler
		/// unsubscribes itself during that raise, the removal applies only from the next raise.
		/// </summary>
		public event GoodsSelectByIDCompletedEventHandler GoodsSelectByIDCompleted
		{
			add
			{
				GoodsSelectByIDCompletedEventHandler goodsSelectByIDCompletedEventHandler = this.GoodsSelectByIDCompletedEvent;

				GoodsSelectByIDCompletedEventHandler goodsSelectByIDCompletedEventHandler2;
				do
				{
					goodsSelectByIDCompletedEventHandler2 = goodsSelectByIDCompletedEventHandler;
					GoodsSelectByIDCompletedEventHandler value2 = (GoodsSelectByIDCompletedEventHandler)System.Delegate.Combine(goodsSelectByIDCompletedEventHandler2, value);
					goodsSelectByIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectByIDCompletedEventHandler>(ref this.GoodsSelectByIDCompletedEvent, value2, goodsSelectByIDCompletedEventHandler2);
				}
				while ((object)goodsSelectByIDCompletedEventHandler != (object)goodsSelectByIDCompletedEventHandler2);
			}
			remove
			{
				GoodsSelectByIDCompletedEventHandler goodsSelectByIDCompletedEventHandler = this.GoodsSelectByIDCompletedEvent;

				GoodsSelectByIDCompletedEventHandler goodsSelectByIDCompletedEventHandler2;
				do
				{
					goodsSelectByIDCompletedEventHandler2 = goodsSelectByIDCompletedEventHandler;
					GoodsSelectByIDCompletedEventHandler value2 = (GoodsSelectByIDCompletedEventHandler)System.Delegate.Remove(goodsSelectByIDCompletedEventHandler2, value);
					goodsSelectByIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectByIDCompletedEventHandler>(ref this.GoodsSelectByIDCompletedEvent, value2, goodsSelectByIDCompletedEventHandler2);
				}
				while ((object)goodsSelectByIDCompletedEventHandler != (object)goodsSelectByIDCompletedEventHandler2);
			}
		}

		/// <summary>
		/// If one thread adds to GoodsSaveCompleted while another removes a different handler, the
		/// compare-and-swap makes the loser retry on the winner's list, so both changes survive in
		/// either order.
		/// </summary>
		public event GoodsSaveCompletedEventHandler GoodsSaveCompleted
		{
			add
			{
				GoodsSaveCompletedEventHandler goodsSaveCompletedEventHandler = this.GoodsSaveCompletedEvent;

				GoodsSaveCompletedEventHandler goodsSaveCompletedEventHandler2;
				do
				{
					goodsSaveCompletedEventHandler2 = goodsSaveCompletedEventHandler;
					GoodsSaveCompletedEventHandler value2 = (GoodsSaveCompletedEventHandler)System.Delegate.Combine(goodsSaveCompletedEventHandler2, value);
					goodsSaveCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSaveCompletedEventHandler>(ref this.GoodsSaveCompletedEvent, value2, goodsSaveCompletedEventHandler2);
				}
				while ((object)goodsSaveCompletedEventHandler != (object)goodsSaveCompletedEventHandler2);
			}
			remove
			{
				GoodsSaveCompletedEventHandler goodsSaveCompletedEventHandler = this.GoodsSaveCompletedEvent;

				GoodsSaveCompletedEventHandler goodsSaveCompletedEventHandler2;
				do
				{
					goodsSaveCompletedEventHandler2 = goodsSaveCompletedEventHandler;
					GoodsSaveCompletedEventHandler value2 = (GoodsSaveCompletedEventHandler)System.Delegate.Remove(goodsSaveCompletedEventHandler2, value);
					goodsSaveCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSaveCompletedEventHandler>(ref this.GoodsSaveCompletedEvent, value2, goodsSaveCompletedEventHandler2);
				}
				while ((object)goodsSaveCompletedEventHandler != (object)goodsSaveCompletedEventHandler2);
			}
		}

		/// <summary>
		/// The delegate type of this event is fixed by its declaration, so the compiler rejects a
		/// handler of any other signature before these accessors ever run.
		/// </summary>
		public event GoodsDeleteByIDCompletedEventHandler GoodsDeleteByIDCompleted
		{
			add
			{
				GoodsDeleteByIDCompletedEventHandler goodsDeleteByIDCompletedEventHandler = this.GoodsDeleteByIDCompletedEvent;

				GoodsDeleteByIDCompletedEventHandler goodsDeleteByIDCompletedEventHandler2;
				do
				{
					goodsDeleteByIDCompletedEventHandler2 = goodsDeleteByIDCompletedEventHandler;
					GoodsDeleteByIDCompletedEventHandler value2 = (GoodsDeleteByIDCompletedEventHandler)System.Delegate.Combine(goodsDeleteByIDCompletedEventHandler2, value);
					goodsDeleteByIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsDeleteByIDCompletedEventHandler>(ref this.GoodsDeleteByIDCompletedEvent, value2, goodsDeleteByIDCompletedEventHandler2);
				}
				while ((object)goodsDeleteByIDCompletedEventHandler != (object)goodsDeleteByIDCompletedEventHandler2);
			}
			remove
			{
				GoodsDeleteByIDCompletedEventHandler goodsDeleteByIDCompletedEventHandler = this.GoodsDeleteByIDCompletedEvent;

				GoodsDeleteByIDCompletedEventHandler goodsDeleteByIDCompletedEventHandler2;
				do
				{
					goodsDeleteByIDCompletedEventHandler2 = goodsDeleteByIDCompletedEventHandler;
					GoodsDeleteByIDCompletedEventHandler value2 = (GoodsDeleteByIDCompletedEventHandler)System.Delegate.Remove(goodsDeleteByIDCompletedEventHandler2, value);
					goodsDeleteByIDCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsDeleteByIDCompletedEventHandler>(ref this.GoodsDeleteByIDCompletedEvent, value2, goodsDeleteByIDCompletedEventHandler2);
				}
				while ((object)goodsDeleteByIDCompletedEventHandler != (object)goodsDeleteByIDCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Subscribing in a loop adds one entry per pass: after three += of the same handler it
		/// appears three times and runs three times per raise, until three matching -= remove it.
		/// </summary>
		public event GoodsFindCompletedEventHandler GoodsFindCompleted
		{
			add
			{
				GoodsFindCompletedEventHandler goodsFindCompletedEventHandler = this.GoodsFindCompletedEvent;

				GoodsFindCompletedEventHandler goodsFindCompletedEventHandler2;
				do
				{
					goodsFindCompletedEventHandler2 = goodsFindCompletedEventHandler;
					GoodsFindCompletedEventHandler value2 = (GoodsFindCompletedEventHandler)System.Delegate.Combine(goodsFindCompletedEventHandler2, value);
					goodsFindCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsFindCompletedEventHandler>(ref this.GoodsFindCompletedEvent, value2, goodsFindCompletedEventHandler2);
				}
				while ((object)goodsFindCompletedEventHandler != (object)goodsFindCompletedEventHandler2);
			}
			remove
			{
				GoodsFindCompletedEventHandler goodsFindCompletedEventHandler = this.GoodsFindCompletedEvent;

				GoodsFindCompletedEventHandler goodsFindCompletedEventHandler2;
				do
				{
					goodsFindCompletedEventHandler2 = goodsFindCompletedEventHandler;
					GoodsFindCompletedEventHandler value2 = (GoodsFindCompletedEventHandler)System.Delegate.Remove(goodsFindCompletedEventHandler2, value);
					goodsFindCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsFindCompletedEventHandler>(ref this.GoodsFindCompletedEvent, value2, goodsFindCompletedEventHandler2);
				}
				while ((object)goodsFindCompletedEventHandler != (object)goodsFindCompletedEventHandler2);
			}
		}

		/// <summary>
		/// The field can go from null to a list and back to null any number of times. Nothing here
		/// records whether the event ever had subscribers.
		/// </summary>
		public event GoodsFindCountCompletedEventHandler GoodsFindCountCompleted
		{
			add
			{
				GoodsFindCountCompletedEventHandler goodsFindCountCompletedEventHandler = this.GoodsFindCountCompletedEvent;

				GoodsFindCountCompletedEventHandler goodsFindCountCompletedEventHandler2;
				do
				{
					goodsFindCountCompletedEventHandler2 = goodsFindCountCompletedEventHandler;
					GoodsFindCountCompletedEventHandler value2 = (GoodsFindCountCompletedEventHandler)System.Delegate.Combine(goodsFindCountCompletedEventHandler2, value);
					goodsFindCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsFindCountCompletedEventHandler>(ref this.GoodsFindCountCompletedEvent, value2, goodsFindCountCompletedEventHandler2);
				}
				while ((object)goodsFindCountCompletedEventHandler != (object)goodsFindCountCompletedEventHandler2);
			}
			remove
			{
				GoodsFindCountCompletedEventHandler goodsFindCountCompletedEventHandler = this.GoodsFindCountCompletedEvent;

				GoodsFindCountCompletedEventHandler goodsFindCountCompletedEventHandler2;
				do
				{
					goodsFindCountCompletedEventHandler2 = goodsFindCountCompletedEventHandler;
					GoodsFindCountCompletedEventHandler value2 = (GoodsFindCountCompletedEventHandler)System.Delegate.Remove(goodsFindCountCompletedEventHandler2, value);
					goodsFindCountCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsFindCountCompletedEventHandler>(ref this.GoodsFindCountCompletedEvent, value2, goodsFindCountCompletedEventHandler2);
				}
				while ((object)goodsFindCountCompletedEventHandler != (object)goodsFindCountCompletedEventHandler2);
			}
		}

		/// <summary>
		/// These fields are instance members, so two RegentWarehouse objects keep separate
		/// GoodsFindByPageIndexCompleted subscribers.
		/// </summary>
		public event GoodsFindByPageIndexCompletedEventHandler GoodsFindByPageIndexCompleted
		{
			add
			{
				GoodsFindByPageIndexCompletedEventHandler goodsFindByPageIndexCompletedEventHandler = this.GoodsFindByPageIndexCompletedEvent;

				GoodsFindByPageIndexCompletedEventHandler goodsFindByPageIndexCompletedEventHandler2;
				do
				{
					goodsFindByPageIndexCompletedEventHandler2 = goodsFindByPageIndexCompletedEventHandler;
					GoodsFindByPageIndexCompletedEventHandler value2 = (GoodsFindByPageIndexCompletedEventHandler)System.Delegate.Combine(goodsFindByPageIndexCompletedEventHandler2, value);
					goodsFindByPageIndexCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsFindByPageIndexCompletedEventHandler>(ref this.GoodsFindByPageIndexCompletedEvent, value2, goodsFindByPageIndexCompletedEventHandler2);
				}
				while ((object)goodsFindByPageIndexCompletedEventHandler != (object)goodsFindByPageIndexCompletedEventHandler2);
			}
			remove
			{
				GoodsFindByPageIndexCompletedEventHandler goodsFindByPageIndexCompletedEventHandler = this.GoodsFindByPageIndexCompletedEvent;

				GoodsFindByPageIndexCompletedEventHandler goodsFindByPageIndexCompletedEventHandler2;
				do
				{
					goodsFindByPageIndexCompletedEventHandler2 = goodsFindByPageIndexCompletedEventHandler;
					GoodsFindByPageIndexCompletedEventHandler value2 = (GoodsFindByPageIndexCompletedEventHandler)System.Delegate.Remove(goodsFindByPageIndexCompletedEventHandler2, value);
					goodsFindByPageIndexCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsFindByPageIndexCompletedEventHandler>(ref this.GoodsFindByPageIndexCompletedEvent, value2, goodsFindByPageIndexCompletedEventHandler2);
				}
				while ((object)goodsFindByPageIndexCompletedEventHandler != (object)goodsFindByPageIndexCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Each successful add or remove that changes the list allocates a new delegate one entry
		/// longer or shorter, so the cost of these accessors grows with the number of subscribers
		/// on this event.
		/// </summary>
		public event IsExistGoodsByCustBrandCompletedEventHandler IsExistGoodsByCustBrandCompleted
		{
			add
			{
				IsExistGoodsByCustBrandCompletedEventHandler isExistGoodsByCustBrandCompletedEventHandler = this.IsExistGoodsByCustBrandCompletedEvent;

				IsExistGoodsByCustBrandCompletedEventHandler isExistGoodsByCustBrandCompletedEventHandler2;
				do
				{
					isExistGoodsByCustBrandCompletedEventHandler2 = isExistGoodsByCustBrandCompletedEventHandler;
					IsExistGoodsByCustBrandCompletedEventHandler value2 = (IsExistGoodsByCustBrandCompletedEventHandler)System.Delegate.Combine(isExistGoodsByCustBrandCompletedEventHandler2, value);
					isExistGoodsByCustBrandCompletedEventHandler = System.Threading.Interlocked.CompareExchange<IsExistGoodsByCustBrandCompletedEventHandler>(ref this.IsExistGoodsByCustBrandCompletedEvent, value2, isExistGoodsByCustBrandCompletedEventHandler2);
				}
				while ((object)isExistGoodsByCustBrandCompletedEventHandler != (object)isExistGoodsByCustBrandCompletedEventHandler2);
			}
			remove
			{
				IsExistGoodsByCustBrandCompletedEventHandler isExistGoodsByCustBrandCompletedEventHandler = this.IsExistGoodsByCustBrandCompletedEvent;

				IsExistGoodsByCustBrandCompletedEventHandler isExistGoodsByCustBrandCompletedEventHandler2;
				do
				{
					isExistGoodsByCustBrandCompletedEventHandler2 = isExistGoodsByCustBrandCompletedEventHandler;
					IsExistGoodsByCustBrandCompletedEventHandler value2 = (IsExistGoodsByCustBrandCompletedEventHandler)System.Delegate.Remove(isExistGoodsByCustBrandCompletedEventHandler2, value);
					isExistGoodsByCustBrandCompletedEventHandler = System.Threading.Interlocked.CompareExchange<IsExistGoodsByCustBrandCompletedEventHandler>(ref this.IsExistGoodsByCustBrandCompletedEvent, value2, isExistGoodsByCustBrandCompletedEventHandler2);
				}
				while ((object)isExistGoodsByCustBrandCompletedEventHandler != (object)isExistGoodsByCustBrandCompletedEventHandler2);
			}
		}

		/// <summary>
		/// GetGoodsSizeListCompleted and GetGoodsSizeListExCompleted keep separate lists, so a
		/// handler must be added to each event it should hear.
		/// </summary>
		public event GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompleted
		{
			add
			{
				GetGoodsSizeListCompletedEventHandler getGoodsSizeListCompletedEventHandler = this.GetGoodsSizeListCompletedEvent;

				GetGoodsSizeListCompletedEventHandler getGoodsSizeListCompletedEventHandler2;
				do
				{
					getGoodsSizeListCompletedEventHandler2 = getGoodsSizeListCompletedEventHandler;
					GetGoodsSizeListCompletedEventHandler value2 = (GetGoodsSizeListCompletedEventHandler)System.Delegate.Combine(getGoodsSizeListCompletedEventHandler2, value);
					getGoodsSizeListCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GetGoodsSizeListCompletedEventHandler>(ref this.GetGoodsSizeListCompletedEvent, value2, getGoodsSizeListCompletedEventHandler2);
				}
				while ((object)getGoodsSizeListCompletedEventHandler != (object)getGoodsSizeListCompletedEventHandler2);
			}
			remove
			{
				GetGoodsSizeListCompletedEventHandler getGoodsSizeListCompletedEventHandler = this.GetGoodsSizeListCompletedEvent;

				GetGoodsSizeListCompletedEventHandler getGoodsSizeListCompletedEventHandler2;
				do
				{
					getGoodsSizeListCompletedEventHandler2 = getGoodsSizeListCompletedEventHandler;
					GetGoodsSizeListCompletedEventHandler value2 = (GetGoodsSizeListCompletedEventHandler)System.Delegate.Remove(getGoodsSizeListCompletedEventHandler2, value);
					getGoodsSizeListCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GetGoodsSizeListCompletedEventHandler>(ref this.GetGoodsSizeListCompletedEvent, value2, getGoodsSizeListCompletedEventHandler2);
				}
				while ((object)getGoodsSizeListCompletedEventHandler != (object)getGoodsSizeListCompletedEventHandler2);
			}
		}

		/// <summary>
		/// As with every event here, a handler removed from GetGoodsSizeListExCompleted can still
		/// be called once by code that copied the field before the removal.
		/// </summary>
		public event GetGoodsSizeListExCompletedEventHandler GetGoodsSizeListExCompleted
		{
			add
			{
				GetGoodsSizeListExCompletedEventHandler getGoodsSizeListExCompletedEventHandler = this.GetGoodsSizeListExCompletedEvent;

				GetGoodsSizeListExCompletedEventHandler getGoodsSizeListExCompletedEventHandler2;
				do
				{
					getGoodsSizeListExCompletedEventHandler2 = getGoodsSizeListExCompletedEventHandler;
					GetGoodsSizeListExCompletedEventHandler value2 = (GetGoodsSizeListExCompletedEventHandler)System.Delegate.Combine(getGoodsSizeListExCompletedEventHandler2, value);
					getGoodsSizeListExCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GetGoodsSizeListExCompletedEventHandler>(ref this.GetGoodsSizeListExCompletedEvent, value2, getGoodsSizeListExCompletedEventHandler2);
				}
				while ((object)getGoodsSizeListExCompletedEventHandler != (object)getGoodsSizeListExCompletedEventHandler2);
			}
			remove
			{
				GetGoodsSizeListExCompletedEventHandler getGoodsSizeListExCompletedEventHandler = this.GetGoodsSizeListExCompletedEvent;

				GetGoodsSizeListExCompletedEventHandler getGoodsSizeListExCompletedEventHandler2;
				do
				{
					getGoodsSizeListExCompletedEventHandler2 = getGoodsSizeListExCompletedEventHandler;
					GetGoodsSizeListExCompletedEventHandler value2 = (GetGoodsSizeListExCompletedEventHandler)System.Delegate.Remove(getGoodsSizeListExCompletedEventHandler2, value);
					getGoodsSizeListExCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GetGoodsSizeListExCompletedEventHandler>(ref this.GetGoodsSizeListExCompletedEvent, value2, getGoodsSizeListExCompletedEventHandler2);
				}
				while ((object)getGoodsSizeListExCompletedEventHandler != (object)getGoodsSizeListExCompletedEventHandler2);
			}
		}

		/// <summary>
		/// Last of the twenty-five events, built exactly like the rest: a lock-free add and remove
		/// over GoodsSelectByCustBrandAndUserCompletedEvent, with no state shared with the other
		/// events.
		/// </summary>
		public event GoodsSelectByCustBrandAndUserCompletedEventHandler GoodsSelectByCustBrandAndUserCompleted
		{
			add
			{
				GoodsSelectByCustBrandAndUserCompletedEventHandler goodsSelectByCustBrandAndUserCompletedEventHandler = this.GoodsSelectByCustBrandAndUserCompletedEvent;

				GoodsSelectByCustBrandAndUserCompletedEventHandler goodsSelectByCustBrandAndUserCompletedEventHandler2;
				do
				{
					goodsSelectByCustBrandAndUserCompletedEventHandler2 = goodsSelectByCustBrandAndUserCompletedEventHandler;
					GoodsSelectByCustBrandAndUserCompletedEventHandler value2 = (GoodsSelectByCustBrandAndUserCompletedEventHandler)System.Delegate.Combine(goodsSelectByCustBrandAndUserCompletedEventHandler2, value);
					// If the field still holds the snapshot, this stores the combined list and
					// returns the snapshot, which ends the loop. Otherwise it returns the newer
					// list and stores nothing.
					goodsSelectByCustBrandAndUserCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectByCustBrandAndUserCompletedEventHandler>(ref this.GoodsSelectByCustBrandAndUserCompletedEvent, value2, goodsSelectByCustBrandAndUserCompletedEventHandler2);
				}
				while ((object)goodsSelectByCustBrandAndUserCompletedEventHandler != (object)goodsSelectByCustBrandAndUserCompletedEventHandler2);
			}
			remove
			{
				GoodsSelectByCustBrandAndUserCompletedEventHandler goodsSelectByCustBrandAndUserCompletedEventHandler = this.GoodsSelectByCustBrandAndUserCompletedEvent;

				GoodsSelectByCustBrandAndUserCompletedEventHandler goodsSelectByCustBrandAndUserCompletedEventHandler2;
				do
				{
					goodsSelectByCustBrandAndUserCompletedEventHandler2 = goodsSelectByCustBrandAndUserCompletedEventHandler;
					// Removing the only subscriber returns null, so after this swap the field is
					// back to its initial empty state and a raise from a fresh copy does nothing.
					GoodsSelectByCustBrandAndUserCompletedEventHandler value2 = (GoodsSelectByCustBrandAndUserCompletedEventHandler)System.Delegate.Remove(goodsSelectByCustBrandAndUserCompletedEventHandler2, value);
					goodsSelectByCustBrandAndUserCompletedEventHandler = System.Threading.Interlocked.CompareExchange<GoodsSelectByCustBrandAndUserCompletedEventHandler>(ref this.GoodsSelectByCustBrandAndUserCompletedEvent, value2, goodsSelectByCustBrandAndUserCompletedEventHandler2);
				}
				while ((object)goodsSelectByCustBrandAndUserCompletedEventHandler != (object)goodsSelectByCustBrandAndUserCompletedEventHandler2);
			}
		}
	}
}

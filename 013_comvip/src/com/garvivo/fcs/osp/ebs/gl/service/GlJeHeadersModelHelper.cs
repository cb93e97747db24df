/*
 * Converts GlJeHeadersModel objects to and from a field-by-name Protocol stream, with every
 * property carried as its own named field. Read takes field names from the Protocol until
 * ReadFieldBegin returns null. It reads each recognised name's value as a 64-bit integer, double
 * or string, passes it to the matching setter, and skips any name it does not know. Write walks
 * the getters in a fixed order, emits only non-null properties, and closes with a field stop. Date
 * properties cross the wire as 64-bit integers converted by TimeUtil, both directions call the
 * empty Validate, and one shared instance is exposed through OBJ.
 */
using System;using Osp.Sdk.Base;using Osp.Sdk.Protocol;using Osp.Sdk.Exception;using Osp.Sdk.Util;
namespace com.vip.fcs.osp.ebs.gl.service{
	/// <summary>
	/// Holds no per-call state, so one instance can serve every GlJeHeadersModel; the field names
	/// written by Write and matched by Read must stay identical for a property to survive a round
	/// trip.
	/// </summary>
	public class GlJeHeadersModelHelper : TBeanSerializer<GlJeHeadersModel>
	{
		/// <summary>
		/// Shared instance returned by getInstance; the field is public, static and not readonly,
		/// so code elsewhere can assign a different serializer and getInstance will then return
		/// that one.
		/// </summary>
		public static GlJeHeadersModelHelper OBJ = new GlJeHeadersModelHelper();

		/// <summary>
		/// Returns the object held in OBJ rather than creating a serializer, so repeated calls
		/// yield the same instance unless OBJ has been reassigned.
		/// </summary>
		public static GlJeHeadersModelHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills an existing GlJeHeadersModel from iprot without clearing it first: a property
		/// whose name never appears in the stream keeps whatever value structs already held, so a
		/// reused object can carry earlier values. Fields may arrive in any order because each is
		/// matched by name, not position.
		/// </summary>
		public void Read(GlJeHeadersModel structs,Protocol iprot){
			// Holds the name of the field being processed; a null from ReadFieldBegin is the only
			// way out of the loop below.
			String schemeField;
			// A null from ReadStructBegin sends control to the else branch, which throws before
			// any setter on structs is called.
			if (iprot.ReadStructBegin() != null){
				while(true){
					// Each pass consumes exactly one field: its name here, its value in one
					// matching branch or in ProtocolUtil.skip, and its end through ReadFieldEnd.
					schemeField = iprot.ReadFieldBegin();
					if (schemeField == null) {
						break;
					}
					// Starts true for every field and is cleared by whichever branch recognises
					// the name; if still true after all comparisons, the value has not been read
					// and must be skipped so the stream stays aligned on the next field.
					bool isset_entity_1=true; 
					// Names are compared after Trim, so spaces around the incoming name are
					// ignored, but the match is case-sensitive: "JeHeaderId" would fall through to
					// the skip. The if statements are not chained with else, so every comparison
					// runs for every field, though at most one can match since all names differ.
					if ("jeHeaderId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// A 64-bit value is read straight into a long?, so a present field always
						// gives the setter a non-null value; only an absent field leaves the
						// property untouched.
						long? EntityJeHeaderId=iprot.ReadI64();
						// If jeHeaderId appears twice in one struct this branch runs twice, and
						// the setter receives the later value last.
						structs.SetJeHeaderId(EntityJeHeaderId);
					} 
					if ("lastUpdateDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// Dates arrive as a 64-bit integer and become a DateTime through
						// TimeUtil.FromUnixTime; Write converts the same property with
						// TimeUtil.ToUnixTime, so the two conversions must agree for a date to
						// round-trip.
						DateTime? EntityLastUpdateDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetLastUpdateDate(EntityLastUpdateDate);
					} 
					if ("lastUpdatedBy".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityLastUpdatedBy=iprot.ReadI64();
						structs.SetLastUpdatedBy(EntityLastUpdatedBy);
					} 
					if ("ledgerId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// Example: a field named "ledgerId" holding 2021 reaches this branch,
						// clears isset_entity_1, reads 2021 with ReadI64 and calls
						// SetLedgerId(2021); the skip below is then bypassed and ReadFieldEnd
						// closes the field.
						long? EntityLedgerId=iprot.ReadI64();
						structs.SetLedgerId(EntityLedgerId);
					} 
					if ("jeCategory".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// Strings go to the setter exactly as ReadString returns them, with no
						// trimming or conversion of empty strings; only the field name is trimmed.
						string EntityJeCategory=iprot.ReadString();
						structs.SetJeCategory(EntityJeCategory);
					} 
					if ("jeSource".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityJeSource=iprot.ReadString();
						structs.SetJeSource(EntityJeSource);
					} 
					if ("periodName".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityPeriodName=iprot.ReadString();
						structs.SetPeriodName(EntityPeriodName);
					} 
					if ("name".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityName=iprot.ReadString();
						structs.SetName(EntityName);
					} 
					if ("currencyCode".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityCurrencyCode=iprot.ReadString();
						structs.SetCurrencyCode(EntityCurrencyCode);
					} 
					if ("status".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityStatus=iprot.ReadString();
						structs.SetStatus(EntityStatus);
					} 
					if ("dateCreated".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// dateCreated and creationDate are separate properties with separate field
						// names, each converted by its own TimeUtil call, so setting one never
						// fills the other.
						DateTime? EntityDateCreated=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetDateCreated(EntityDateCreated);
					} 
					if ("accrualRevFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAccrualRevFlag=iprot.ReadString();
						structs.SetAccrualRevFlag(EntityAccrualRevFlag);
					} 
					if ("multiBalSegFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityMultiBalSegFlag=iprot.ReadString();
						structs.SetMultiBalSegFlag(EntityMultiBalSegFlag);
					} 
					if ("actualFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityActualFlag=iprot.ReadString();
						structs.SetActualFlag(EntityActualFlag);
					} 
					if ("defaultEffectiveDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						DateTime? EntityDefaultEffectiveDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetDefaultEffectiveDate(EntityDefaultEffectiveDate);
					} 
					if ("taxStatusCode".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityTaxStatusCode=iprot.ReadString();
						structs.SetTaxStatusCode(EntityTaxStatusCode);
					} 
					if ("conversionFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityConversionFlag=iprot.ReadString();
						structs.SetConversionFlag(EntityConversionFlag);
					} 
					if ("creationDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// Like every date branch, this one reads the integer first and converts it
						// inline, so the setter only ever sees the converted DateTime.
						DateTime? EntityCreationDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetCreationDate(EntityCreationDate);
					} 
					if ("createdBy".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityCreatedBy=iprot.ReadI64();
						structs.SetCreatedBy(EntityCreatedBy);
					} 
					if ("lastUpdateLogin".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityLastUpdateLogin=iprot.ReadI64();
						structs.SetLastUpdateLogin(EntityLastUpdateLogin);
					} 
					if ("encumbranceTypeId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityEncumbranceTypeId=iprot.ReadI64();
						structs.SetEncumbranceTypeId(EntityEncumbranceTypeId);
					} 
					if ("budgetVersionId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityBudgetVersionId=iprot.ReadI64();
						structs.SetBudgetVersionId(EntityBudgetVersionId);
					} 
					if ("balancedJeFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityBalancedJeFlag=iprot.ReadString();
						structs.SetBalancedJeFlag(EntityBalancedJeFlag);
					} 
					if ("balancingSegmentValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityBalancingSegmentValue=iprot.ReadString();
						structs.SetBalancingSegmentValue(EntityBalancingSegmentValue);
					} 
					if ("jeBatchId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// The jeBatchId value is stored as read; nothing here checks that the
						// batch or header ids refer to each other or to existing records.
						long? EntityJeBatchId=iprot.ReadI64();
						structs.SetJeBatchId(EntityJeBatchId);
					} 
					if ("fromRecurringHeaderId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityFromRecurringHeaderId=iprot.ReadI64();
						structs.SetFromRecurringHeaderId(EntityFromRecurringHeaderId);
					} 
					if ("uniqueDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// uniqueDate is carried as a string, unlike the DateTime properties, so it
						// passes through without TimeUtil in both directions; moving it to a date
						// type would need the ReadString here and the WriteString in Write to
						// change together.
						string EntityUniqueDate=iprot.ReadString();
						structs.SetUniqueDate(EntityUniqueDate);
					} 
					if ("earliestPostableDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						DateTime? EntityEarliestPostableDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetEarliestPostableDate(EntityEarliestPostableDate);
					} 
					if ("postedDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// postedDate follows the same integer-to-DateTime path as the other dates;
						// a sender must use the matching integer form or the converted date will
						// differ.
						DateTime? EntityPostedDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetPostedDate(EntityPostedDate);
					} 
					if ("accrualRevEffectiveDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						DateTime? EntityAccrualRevEffectiveDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetAccrualRevEffectiveDate(EntityAccrualRevEffectiveDate);
					} 
					if ("accrualRevPeriodName".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAccrualRevPeriodName=iprot.ReadString();
						structs.SetAccrualRevPeriodName(EntityAccrualRevPeriodName);
					} 
					if ("accrualRevStatus".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAccrualRevStatus=iprot.ReadString();
						structs.SetAccrualRevStatus(EntityAccrualRevStatus);
					} 
					if ("accrualRevJeHeaderId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// accrualRevJeHeaderId is an independent long; Read does not require
						// accrualRevFlag or the other accrual fields to be present alongside it.
						long? EntityAccrualRevJeHeaderId=iprot.ReadI64();
						structs.SetAccrualRevJeHeaderId(EntityAccrualRevJeHeaderId);
					} 
					if ("accrualRevChangeSignFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAccrualRevChangeSignFlag=iprot.ReadString();
						structs.SetAccrualRevChangeSignFlag(EntityAccrualRevChangeSignFlag);
					} 
					if ("description".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityDescription=iprot.ReadString();
						structs.SetDescription(EntityDescription);
					} 
					if ("controlTotal".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// Monetary and rate values are read with ReadDouble into double?, so an
						// amount such as 0.1 arrives as the nearest binary double rather than an
						// exact decimal.
						double? EntityControlTotal=iprot.ReadDouble();
						structs.SetControlTotal(EntityControlTotal);
					} 
					if ("runningTotalDr".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						double? EntityRunningTotalDr=iprot.ReadDouble();
						structs.SetRunningTotalDr(EntityRunningTotalDr);
					} 
					if ("runningTotalCr".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						double? EntityRunningTotalCr=iprot.ReadDouble();
						structs.SetRunningTotalCr(EntityRunningTotalCr);
					} 
					if ("runningTotalAccountedDr".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						double? EntityRunningTotalAccountedDr=iprot.ReadDouble();
						structs.SetRunningTotalAccountedDr(EntityRunningTotalAccountedDr);
					} 
					if ("runningTotalAccountedCr".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						double? EntityRunningTotalAccountedCr=iprot.ReadDouble();
						structs.SetRunningTotalAccountedCr(EntityRunningTotalAccountedCr);
					} 
					if ("currencyConversionRate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// The conversion rate is stored exactly as read; no range check is
						// applied, so zero or a negative rate is accepted and passed to the
						// setter.
						double? EntityCurrencyConversionRate=iprot.ReadDouble();
						structs.SetCurrencyConversionRate(EntityCurrencyConversionRate);
					} 
					if ("currencyConversionType".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityCurrencyConversionType=iprot.ReadString();
						structs.SetCurrencyConversionType(EntityCurrencyConversionType);
					} 
					if ("currencyConversionDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// currencyConversionDate uses the same TimeUtil path as the other dates
						// even though the rate and type beside it are a double and a string.
						DateTime? EntityCurrencyConversionDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetCurrencyConversionDate(EntityCurrencyConversionDate);
					} 
					if ("externalReference".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityExternalReference=iprot.ReadString();
						structs.SetExternalReference(EntityExternalReference);
					} 
					if ("parentJeHeaderId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityParentJeHeaderId=iprot.ReadI64();
						structs.SetParentJeHeaderId(EntityParentJeHeaderId);
					} 
					if ("reversedJeHeaderId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// parentJeHeaderId and reversedJeHeaderId are read the same way as
						// jeHeaderId, as plain 64-bit values with no cross-check against it.
						long? EntityReversedJeHeaderId=iprot.ReadI64();
						structs.SetReversedJeHeaderId(EntityReversedJeHeaderId);
					} 
					if ("originatingBalSegValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityOriginatingBalSegValue=iprot.ReadString();
						structs.SetOriginatingBalSegValue(EntityOriginatingBalSegValue);
					} 
					if ("intercompanyMode".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// intercompanyMode is read as a double, matching the WriteDouble used for
						// it in Write; changing its type on only one side would leave the reader
						// consuming a value of the wrong kind.
						double? EntityIntercompanyMode=iprot.ReadDouble();
						structs.SetIntercompanyMode(EntityIntercompanyMode);
					} 
					if ("drBalSegValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityDrBalSegValue=iprot.ReadString();
						structs.SetDrBalSegValue(EntityDrBalSegValue);
					} 
					if ("crBalSegValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// drBalSegValue and crBalSegValue are unrelated strings here; neither
						// branch looks at the other or at balancingSegmentValue.
						string EntityCrBalSegValue=iprot.ReadString();
						structs.SetCrBalSegValue(EntityCrBalSegValue);
					} 
					if ("attribute1".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// attribute1 to attribute10 each map one name to one string setter; an
						// added attribute needs its own branch here and its own block in Write, or
						// Read will skip it.
						string EntityAttribute1=iprot.ReadString();
						structs.SetAttribute1(EntityAttribute1);
					} 
					if ("attribute2".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute2=iprot.ReadString();
						structs.SetAttribute2(EntityAttribute2);
					} 
					if ("attribute3".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute3=iprot.ReadString();
						structs.SetAttribute3(EntityAttribute3);
					} 
					if ("attribute4".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute4=iprot.ReadString();
						structs.SetAttribute4(EntityAttribute4);
					} 
					if ("attribute5".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute5=iprot.ReadString();
						structs.SetAttribute5(EntityAttribute5);
					} 
					if ("attribute6".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute6=iprot.ReadString();
						structs.SetAttribute6(EntityAttribute6);
					} 
					if ("attribute7".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute7=iprot.ReadString();
						structs.SetAttribute7(EntityAttribute7);
					} 
					if ("attribute8".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute8=iprot.ReadString();
						structs.SetAttribute8(EntityAttribute8);
					} 
					if ("attribute9".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute9=iprot.ReadString();
						structs.SetAttribute9(EntityAttribute9);
					} 
					if ("attribute10".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityAttribute10=iprot.ReadString();
						structs.SetAttribute10(EntityAttribute10);
					} 
					if ("context".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// context is matched by exact name, so context2 further down never
						// triggers this branch; each is set only by its own name.
						string EntityContext=iprot.ReadString();
						structs.SetContext(EntityContext);
					} 
					if ("globalAttributeCategory".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttributeCategory=iprot.ReadString();
						structs.SetGlobalAttributeCategory(EntityGlobalAttributeCategory);
					} 
					if ("globalAttribute1".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// The global attributes are set independently; nothing here requires
						// globalAttributeCategory to be present when a globalAttributeN field
						// arrives.
						string EntityGlobalAttribute1=iprot.ReadString();
						structs.SetGlobalAttribute1(EntityGlobalAttribute1);
					} 
					if ("globalAttribute2".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute2=iprot.ReadString();
						structs.SetGlobalAttribute2(EntityGlobalAttribute2);
					} 
					if ("globalAttribute3".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute3=iprot.ReadString();
						structs.SetGlobalAttribute3(EntityGlobalAttribute3);
					} 
					if ("globalAttribute4".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute4=iprot.ReadString();
						structs.SetGlobalAttribute4(EntityGlobalAttribute4);
					} 
					if ("globalAttribute5".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute5=iprot.ReadString();
						structs.SetGlobalAttribute5(EntityGlobalAttribute5);
					} 
					if ("globalAttribute6".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute6=iprot.ReadString();
						structs.SetGlobalAttribute6(EntityGlobalAttribute6);
					} 
					if ("globalAttribute7".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute7=iprot.ReadString();
						structs.SetGlobalAttribute7(EntityGlobalAttribute7);
					} 
					if ("globalAttribute8".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute8=iprot.ReadString();
						structs.SetGlobalAttribute8(EntityGlobalAttribute8);
					} 
					if ("globalAttribute9".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute9=iprot.ReadString();
						structs.SetGlobalAttribute9(EntityGlobalAttribute9);
					} 
					if ("globalAttribute10".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityGlobalAttribute10=iprot.ReadString();
						structs.SetGlobalAttribute10(EntityGlobalAttribute10);
					} 
					if ("ussglTransactionCode".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// ussglTransactionCode is an ordinary string field read without any format
						// check.
						string EntityUssglTransactionCode=iprot.ReadString();
						structs.SetUssglTransactionCode(EntityUssglTransactionCode);
					} 
					if ("context2".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityContext2=iprot.ReadString();
						structs.SetContext2(EntityContext2);
					} 
					if ("docSequenceId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// docSequenceId and docSequenceValue are both 64-bit integers, read and
						// set separately, so a stream can carry one without the other.
						long? EntityDocSequenceId=iprot.ReadI64();
						structs.SetDocSequenceId(EntityDocSequenceId);
					} 
					if ("docSequenceValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityDocSequenceValue=iprot.ReadI64();
						structs.SetDocSequenceValue(EntityDocSequenceValue);
					} 
					if ("jgzzReconContext".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// jgzzReconContext and jgzzReconRef are plain strings and are set
						// independently of each other.
						string EntityJgzzReconContext=iprot.ReadString();
						structs.SetJgzzReconContext(EntityJgzzReconContext);
					} 
					if ("jgzzReconRef".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityJgzzReconRef=iprot.ReadString();
						structs.SetJgzzReconRef(EntityJgzzReconRef);
					} 
					if ("referenceDate".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// referenceDate goes through FromUnixTime like the other DateTime
						// properties.
						DateTime? EntityReferenceDate=TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetReferenceDate(EntityReferenceDate);
					} 
					if ("localDocSequenceId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// The local document sequence pair mirrors docSequenceId and
						// docSequenceValue: two separate long fields, each set only if its name
						// arrives.
						long? EntityLocalDocSequenceId=iprot.ReadI64();
						structs.SetLocalDocSequenceId(EntityLocalDocSequenceId);
					} 
					if ("localDocSequenceValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityLocalDocSequenceValue=iprot.ReadI64();
						structs.SetLocalDocSequenceValue(EntityLocalDocSequenceValue);
					} 
					if ("displayAlcJournalFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						string EntityDisplayAlcJournalFlag=iprot.ReadString();
						structs.SetDisplayAlcJournalFlag(EntityDisplayAlcJournalFlag);
					} 
					if ("jeFromSlaFlag".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// Flags such as jeFromSlaFlag are strings, so any text value is accepted;
						// no list of allowed values is checked here.
						string EntityJeFromSlaFlag=iprot.ReadString();
						structs.SetJeFromSlaFlag(EntityJeFromSlaFlag);
					} 
					if ("postingAcctSeqVersionId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// The posting and close sequence fields are six separate longs; each is
						// set only when its own name appears.
						long? EntityPostingAcctSeqVersionId=iprot.ReadI64();
						structs.SetPostingAcctSeqVersionId(EntityPostingAcctSeqVersionId);
					} 
					if ("postingAcctSeqAssignId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityPostingAcctSeqAssignId=iprot.ReadI64();
						structs.SetPostingAcctSeqAssignId(EntityPostingAcctSeqAssignId);
					} 
					if ("postingAcctSeqValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityPostingAcctSeqValue=iprot.ReadI64();
						structs.SetPostingAcctSeqValue(EntityPostingAcctSeqValue);
					} 
					if ("closeAcctSeqVersionId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityCloseAcctSeqVersionId=iprot.ReadI64();
						structs.SetCloseAcctSeqVersionId(EntityCloseAcctSeqVersionId);
					} 
					if ("closeAcctSeqAssignId".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						long? EntityCloseAcctSeqAssignId=iprot.ReadI64();
						structs.SetCloseAcctSeqAssignId(EntityCloseAcctSeqAssignId);
					} 
					if ("closeAcctSeqValue".Equals(schemeField.Trim())) {
						isset_entity_1 = false;
						// This is the last recognised name; a field not matched by any branch up
						// to here falls through to the skip below.
						long? EntityCloseAcctSeqValue=iprot.ReadI64();
						structs.SetCloseAcctSeqValue(EntityCloseAcctSeqValue);
					} 
					// Unrecognised names land here; ProtocolUtil.skip consumes the unread value so
					// the next ReadFieldBegin starts at the following field. A stream with names
					// this reader does not list is still accepted, and those values are dropped.
					if (isset_entity_1){
						ProtocolUtil.skip(iprot);
					}
					// Runs for matched and skipped fields alike, closing the field opened by
					// ReadFieldBegin at the top of the loop.
					iprot.ReadFieldEnd();
				}
				// Reached only after ReadFieldBegin returns null; closes the struct opened by
				// ReadStructBegin.
				iprot.ReadStructEnd();

				// Validate runs only after every field has been applied, so a check added there
				// would see the fully populated object; its body is empty, so every result is
				// accepted.
				Validate(structs);
			}
			else{
				// Created with the parameterless constructor; structs is left exactly as it was
				// passed in.
				throw new OspException();
			}
		}

		/// <summary>
		/// Writes structs to oprot. Validate runs before anything is emitted, so a failing check
		/// placed there would stop the call with no output. Fields go out in a fixed order that
		/// Read does not depend on.
		/// </summary>
		public void Write(GlJeHeadersModel structs,Protocol oprot){
			Validate(structs);

			// Opens the struct; the method closes it with WriteFieldStop followed by
			// WriteStructEnd at the end.
			oprot.WriteStructBegin();
 			// A property is written only when its getter returns non-null, so a null property is
 			// left out rather than sent empty, and the reader then never calls its setter.
 			// Example: a model with only ledgerId set to 1001 produces WriteStructBegin, a single
 			// ledgerId field carrying 1001, WriteFieldStop and WriteStructEnd.
 			if(structs.GetJeHeaderId() != null)
			{
				oprot.WriteFieldBegin("jeHeaderId");
				// The null check above guarantees .Value has a value to unwrap.
				oprot.WriteI64(structs.GetJeHeaderId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetLastUpdateDate() != null)
			{
				oprot.WriteFieldBegin("lastUpdateDate");
				// ToUnixTime turns the DateTime into the 64-bit integer that Read passes back
				// through FromUnixTime.
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetLastUpdateDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetLastUpdatedBy() != null)
			{
				oprot.WriteFieldBegin("lastUpdatedBy");
				// Audit ids such as lastUpdatedBy are written as raw 64-bit values with no
				// conversion.
				oprot.WriteI64(structs.GetLastUpdatedBy().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetLedgerId() != null)
			{
				oprot.WriteFieldBegin("ledgerId");
				// The field name string here must match the one Read compares against, character
				// for character, or the value is skipped on the other side.
				oprot.WriteI64(structs.GetLedgerId().Value);
				oprot.WriteFieldEnd();
			}
 			// Strings are tested only for null, so an empty string is still written as a field.
 			if(structs.GetJeCategory() != null)
			{
			 	oprot.WriteFieldBegin("jeCategory");
				oprot.WriteString(structs.GetJeCategory());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetJeSource() != null)
			{
			 	oprot.WriteFieldBegin("jeSource");
				oprot.WriteString(structs.GetJeSource());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetPeriodName() != null)
			{
			 	oprot.WriteFieldBegin("periodName");
				oprot.WriteString(structs.GetPeriodName());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetName() != null)
			{
			 	oprot.WriteFieldBegin("name");
				oprot.WriteString(structs.GetName());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCurrencyCode() != null)
			{
			 	oprot.WriteFieldBegin("currencyCode");
				oprot.WriteString(structs.GetCurrencyCode());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetStatus() != null)
			{
			 	oprot.WriteFieldBegin("status");
				oprot.WriteString(structs.GetStatus());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetDateCreated() != null)
			{
				oprot.WriteFieldBegin("dateCreated");
				// dateCreated is written under its own name, separately from creationDate further
				// down.
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetDateCreated().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAccrualRevFlag() != null)
			{
			 	oprot.WriteFieldBegin("accrualRevFlag");
				oprot.WriteString(structs.GetAccrualRevFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetMultiBalSegFlag() != null)
			{
			 	oprot.WriteFieldBegin("multiBalSegFlag");
				oprot.WriteString(structs.GetMultiBalSegFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetActualFlag() != null)
			{
			 	oprot.WriteFieldBegin("actualFlag");
				oprot.WriteString(structs.GetActualFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetDefaultEffectiveDate() != null)
			{
				oprot.WriteFieldBegin("defaultEffectiveDate");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetDefaultEffectiveDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetTaxStatusCode() != null)
			{
			 	oprot.WriteFieldBegin("taxStatusCode");
				oprot.WriteString(structs.GetTaxStatusCode());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetConversionFlag() != null)
			{
			 	oprot.WriteFieldBegin("conversionFlag");
				oprot.WriteString(structs.GetConversionFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCreationDate() != null)
			{
				oprot.WriteFieldBegin("creationDate");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreationDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCreatedBy() != null)
			{
				oprot.WriteFieldBegin("createdBy");
				// createdBy and lastUpdateLogin use the same long pattern as the other ids.
				oprot.WriteI64(structs.GetCreatedBy().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetLastUpdateLogin() != null)
			{
				oprot.WriteFieldBegin("lastUpdateLogin");
				oprot.WriteI64(structs.GetLastUpdateLogin().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetEncumbranceTypeId() != null)
			{
				oprot.WriteFieldBegin("encumbranceTypeId");
				oprot.WriteI64(structs.GetEncumbranceTypeId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetBudgetVersionId() != null)
			{
				oprot.WriteFieldBegin("budgetVersionId");
				oprot.WriteI64(structs.GetBudgetVersionId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetBalancedJeFlag() != null)
			{
			 	oprot.WriteFieldBegin("balancedJeFlag");
				oprot.WriteString(structs.GetBalancedJeFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetBalancingSegmentValue() != null)
			{
			 	oprot.WriteFieldBegin("balancingSegmentValue");
				oprot.WriteString(structs.GetBalancingSegmentValue());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetJeBatchId() != null)
			{
				oprot.WriteFieldBegin("jeBatchId");
				// jeBatchId is emitted wherever it has a value, without reference to the header
				// ids around it.
				oprot.WriteI64(structs.GetJeBatchId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetFromRecurringHeaderId() != null)
			{
				oprot.WriteFieldBegin("fromRecurringHeaderId");
				oprot.WriteI64(structs.GetFromRecurringHeaderId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetUniqueDate() != null)
			{
			 	oprot.WriteFieldBegin("uniqueDate");
				// uniqueDate is written with WriteString, matching the ReadString used for it in
				// Read.
				oprot.WriteString(structs.GetUniqueDate());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetEarliestPostableDate() != null)
			{
				oprot.WriteFieldBegin("earliestPostableDate");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetEarliestPostableDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetPostedDate() != null)
			{
				oprot.WriteFieldBegin("postedDate");
				// postedDate goes through ToUnixTime like every other DateTime property.
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetPostedDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAccrualRevEffectiveDate() != null)
			{
				oprot.WriteFieldBegin("accrualRevEffectiveDate");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetAccrualRevEffectiveDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAccrualRevPeriodName() != null)
			{
			 	oprot.WriteFieldBegin("accrualRevPeriodName");
				oprot.WriteString(structs.GetAccrualRevPeriodName());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAccrualRevStatus() != null)
			{
			 	oprot.WriteFieldBegin("accrualRevStatus");
				oprot.WriteString(structs.GetAccrualRevStatus());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAccrualRevJeHeaderId() != null)
			{
				oprot.WriteFieldBegin("accrualRevJeHeaderId");
				oprot.WriteI64(structs.GetAccrualRevJeHeaderId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAccrualRevChangeSignFlag() != null)
			{
			 	oprot.WriteFieldBegin("accrualRevChangeSignFlag");
				oprot.WriteString(structs.GetAccrualRevChangeSignFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetDescription() != null)
			{
			 	oprot.WriteFieldBegin("description");
				oprot.WriteString(structs.GetDescription());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetControlTotal() != null)
			{
				oprot.WriteFieldBegin("controlTotal");
				// Doubles are written with WriteDouble after unwrapping the nullable, so a stored
				// 0 is sent while a null total is left out.
				oprot.WriteDouble(structs.GetControlTotal().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetRunningTotalDr() != null)
			{
				oprot.WriteFieldBegin("runningTotalDr");
				oprot.WriteDouble(structs.GetRunningTotalDr().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetRunningTotalCr() != null)
			{
				oprot.WriteFieldBegin("runningTotalCr");
				oprot.WriteDouble(structs.GetRunningTotalCr().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetRunningTotalAccountedDr() != null)
			{
				oprot.WriteFieldBegin("runningTotalAccountedDr");
				oprot.WriteDouble(structs.GetRunningTotalAccountedDr().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetRunningTotalAccountedCr() != null)
			{
				oprot.WriteFieldBegin("runningTotalAccountedCr");
				oprot.WriteDouble(structs.GetRunningTotalAccountedCr().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCurrencyConversionRate() != null)
			{
				oprot.WriteFieldBegin("currencyConversionRate");
				// The conversion rate is sent as stored, with no check on its value.
				oprot.WriteDouble(structs.GetCurrencyConversionRate().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCurrencyConversionType() != null)
			{
			 	oprot.WriteFieldBegin("currencyConversionType");
				oprot.WriteString(structs.GetCurrencyConversionType());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCurrencyConversionDate() != null)
			{
				oprot.WriteFieldBegin("currencyConversionDate");
				// currencyConversionDate is converted with ToUnixTime, the counterpart of its
				// FromUnixTime branch in Read.
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCurrencyConversionDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetExternalReference() != null)
			{
			 	oprot.WriteFieldBegin("externalReference");
				oprot.WriteString(structs.GetExternalReference());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetParentJeHeaderId() != null)
			{
				oprot.WriteFieldBegin("parentJeHeaderId");
				// parentJeHeaderId and reversedJeHeaderId are sent only when set, each under its
				// own name.
				oprot.WriteI64(structs.GetParentJeHeaderId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetReversedJeHeaderId() != null)
			{
				oprot.WriteFieldBegin("reversedJeHeaderId");
				oprot.WriteI64(structs.GetReversedJeHeaderId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetOriginatingBalSegValue() != null)
			{
			 	oprot.WriteFieldBegin("originatingBalSegValue");
				oprot.WriteString(structs.GetOriginatingBalSegValue());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetIntercompanyMode() != null)
			{
				oprot.WriteFieldBegin("intercompanyMode");
				// intercompanyMode is written as a double, as Read expects.
				oprot.WriteDouble(structs.GetIntercompanyMode().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetDrBalSegValue() != null)
			{
			 	oprot.WriteFieldBegin("drBalSegValue");
				// drBalSegValue and crBalSegValue are written independently of each other.
				oprot.WriteString(structs.GetDrBalSegValue());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCrBalSegValue() != null)
			{
			 	oprot.WriteFieldBegin("crBalSegValue");
				oprot.WriteString(structs.GetCrBalSegValue());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute1() != null)
			{
			 	oprot.WriteFieldBegin("attribute1");
				// The attribute blocks repeat one pattern; keeping their names aligned with the
				// Read branches is what lets each attribute round-trip.
				oprot.WriteString(structs.GetAttribute1());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute2() != null)
			{
			 	oprot.WriteFieldBegin("attribute2");
				oprot.WriteString(structs.GetAttribute2());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute3() != null)
			{
			 	oprot.WriteFieldBegin("attribute3");
				oprot.WriteString(structs.GetAttribute3());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute4() != null)
			{
			 	oprot.WriteFieldBegin("attribute4");
				oprot.WriteString(structs.GetAttribute4());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute5() != null)
			{
			 	oprot.WriteFieldBegin("attribute5");
				oprot.WriteString(structs.GetAttribute5());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute6() != null)
			{
			 	oprot.WriteFieldBegin("attribute6");
				oprot.WriteString(structs.GetAttribute6());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute7() != null)
			{
			 	oprot.WriteFieldBegin("attribute7");
				oprot.WriteString(structs.GetAttribute7());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute8() != null)
			{
			 	oprot.WriteFieldBegin("attribute8");
				oprot.WriteString(structs.GetAttribute8());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute9() != null)
			{
			 	oprot.WriteFieldBegin("attribute9");
				oprot.WriteString(structs.GetAttribute9());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetAttribute10() != null)
			{
			 	oprot.WriteFieldBegin("attribute10");
				oprot.WriteString(structs.GetAttribute10());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetContext() != null)
			{
			 	oprot.WriteFieldBegin("context");
				oprot.WriteString(structs.GetContext());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttributeCategory() != null)
			{
			 	oprot.WriteFieldBegin("globalAttributeCategory");
				// globalAttributeCategory is written whether or not any globalAttributeN is
				// present, and the reverse also holds.
				oprot.WriteString(structs.GetGlobalAttributeCategory());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute1() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute1");
				oprot.WriteString(structs.GetGlobalAttribute1());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute2() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute2");
				oprot.WriteString(structs.GetGlobalAttribute2());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute3() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute3");
				oprot.WriteString(structs.GetGlobalAttribute3());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute4() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute4");
				oprot.WriteString(structs.GetGlobalAttribute4());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute5() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute5");
				oprot.WriteString(structs.GetGlobalAttribute5());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute6() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute6");
				oprot.WriteString(structs.GetGlobalAttribute6());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute7() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute7");
				oprot.WriteString(structs.GetGlobalAttribute7());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute8() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute8");
				oprot.WriteString(structs.GetGlobalAttribute8());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute9() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute9");
				oprot.WriteString(structs.GetGlobalAttribute9());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetGlobalAttribute10() != null)
			{
			 	oprot.WriteFieldBegin("globalAttribute10");
				oprot.WriteString(structs.GetGlobalAttribute10());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetUssglTransactionCode() != null)
			{
			 	oprot.WriteFieldBegin("ussglTransactionCode");
				// ussglTransactionCode is written as an ordinary string.
				oprot.WriteString(structs.GetUssglTransactionCode());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetContext2() != null)
			{
			 	oprot.WriteFieldBegin("context2");
				// context2 is written under its own name and never overlaps with context.
				oprot.WriteString(structs.GetContext2());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetDocSequenceId() != null)
			{
				oprot.WriteFieldBegin("docSequenceId");
				// docSequenceId and docSequenceValue are emitted separately, so either can be
				// present alone.
				oprot.WriteI64(structs.GetDocSequenceId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetDocSequenceValue() != null)
			{
				oprot.WriteFieldBegin("docSequenceValue");
				oprot.WriteI64(structs.GetDocSequenceValue().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetJgzzReconContext() != null)
			{
			 	oprot.WriteFieldBegin("jgzzReconContext");
				// jgzzReconContext and jgzzReconRef follow the plain string pattern.
				oprot.WriteString(structs.GetJgzzReconContext());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetJgzzReconRef() != null)
			{
			 	oprot.WriteFieldBegin("jgzzReconRef");
				oprot.WriteString(structs.GetJgzzReconRef());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetReferenceDate() != null)
			{
				oprot.WriteFieldBegin("referenceDate");
				// referenceDate is converted with ToUnixTime before writing.
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetReferenceDate().Value));
				oprot.WriteFieldEnd();
			}
 			if(structs.GetLocalDocSequenceId() != null)
			{
				oprot.WriteFieldBegin("localDocSequenceId");
				// The local document sequence pair is written like docSequenceId and
				// docSequenceValue.
				oprot.WriteI64(structs.GetLocalDocSequenceId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetLocalDocSequenceValue() != null)
			{
				oprot.WriteFieldBegin("localDocSequenceValue");
				oprot.WriteI64(structs.GetLocalDocSequenceValue().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetDisplayAlcJournalFlag() != null)
			{
			 	oprot.WriteFieldBegin("displayAlcJournalFlag");
				oprot.WriteString(structs.GetDisplayAlcJournalFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetJeFromSlaFlag() != null)
			{
			 	oprot.WriteFieldBegin("jeFromSlaFlag");
				// Flag strings are sent exactly as stored, with no normalisation.
				oprot.WriteString(structs.GetJeFromSlaFlag());
				oprot.WriteFieldEnd();
			}
 			if(structs.GetPostingAcctSeqVersionId() != null)
			{
				oprot.WriteFieldBegin("postingAcctSeqVersionId");
				// The posting and close sequence values are six separate longs, each written only
				// when non-null.
				oprot.WriteI64(structs.GetPostingAcctSeqVersionId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetPostingAcctSeqAssignId() != null)
			{
				oprot.WriteFieldBegin("postingAcctSeqAssignId");
				oprot.WriteI64(structs.GetPostingAcctSeqAssignId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetPostingAcctSeqValue() != null)
			{
				oprot.WriteFieldBegin("postingAcctSeqValue");
				oprot.WriteI64(structs.GetPostingAcctSeqValue().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCloseAcctSeqVersionId() != null)
			{
				oprot.WriteFieldBegin("closeAcctSeqVersionId");
				oprot.WriteI64(structs.GetCloseAcctSeqVersionId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCloseAcctSeqAssignId() != null)
			{
				oprot.WriteFieldBegin("closeAcctSeqAssignId");
				oprot.WriteI64(structs.GetCloseAcctSeqAssignId().Value);
				oprot.WriteFieldEnd();
			}
 			if(structs.GetCloseAcctSeqValue() != null)
			{
				oprot.WriteFieldBegin("closeAcctSeqValue");
				// closeAcctSeqValue is the last field written; any property added to the model
				// needs its own block before WriteFieldStop.
				oprot.WriteI64(structs.GetCloseAcctSeqValue().Value);
				oprot.WriteFieldEnd();
			}
			// Ends the field list before the struct is closed; the order WriteFieldStop then
			// WriteStructEnd pairs with Read's loop exit on a null name followed by ReadStructEnd.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		} 

		/// <summary>
		/// Called by Read after population and by Write before output; with an empty body it
		/// accepts any bean, including one whose properties are all null, which Write then sends as
		/// a struct with no fields.
		/// </summary>
		public void Validate(GlJeHeadersModel bean){
		}
	}
}

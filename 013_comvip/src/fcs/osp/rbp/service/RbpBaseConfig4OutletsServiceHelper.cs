/*
 * Implements a blocking client for a remote service with nine operations, each taking no arguments
 * and returning one response model, along with the wire types and serializers those calls need.
 * Each operation has three pieces: an empty _args class, a _result class holding a single success
 * value, and one helper singleton per class that writes or reads it through the Osp Protocol.
 * RbpBaseConfig4OutletsServiceClient ties these together. Each public method calls InitInvocation
 * with the operation name, sends a fresh _args through SendBase with its helper, then hands a
 * fresh _result and its helper to ReceiveBase and returns the success value. The helpers keep no
 * fields besides their static instance, so one instance per helper serves every call.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Transport;
using Osp.Sdk.Processor;

namespace com.vip.fcs.osp.rbp.service {
/// <summary>
/// Groups the per-operation argument, result and serializer types with the client as nested
/// classes. It has no members of its own, so it is never instantiated for use.
/// </summary>
public class RbpBaseConfig4OutletsServiceHelper {
  /// <summary>
  /// Argument carrier for getOutletsCategoryList. The operation takes no parameters, so the class
  /// has no fields and every instance serializes to the same bytes.
  /// </summary>
  public class getOutletsCategoryList_args {
    public getOutletsCategoryList_args() {
    }

  } // end of getOutletsCategoryList_args

  /// <summary>
  /// Empty argument carrier for getOutletsComplexUomList. Like the other _args classes, it exists
  /// so SendBase gets a typed object to pass to its matching helper.
  /// </summary>
  public class getOutletsComplexUomList_args {
    public getOutletsComplexUomList_args() {
    }

  } // end of getOutletsComplexUomList_args

  /// <summary>
  /// Fieldless argument type for getOutletsPayTimeList. Its helper writes only the struct framing
  /// and the stop marker.
  /// </summary>
  public class getOutletsPayTimeList_args {
    public getOutletsPayTimeList_args() {
    }

  } // end of getOutletsPayTimeList_args

  /// <summary>
  /// Fieldless argument type for getOutletsSettleList. An instance carries no data, so a new one
  /// per call differs from any other only by identity.
  /// </summary>
  public class getOutletsSettleList_args {
    public getOutletsSettleList_args() {
    }

  } // end of getOutletsSettleList_args

  /// <summary>
  /// Fieldless argument type for getOutletsSettleModeList, paired with
  /// getOutletsSettleModeList_argsHelper.
  /// </summary>
  public class getOutletsSettleModeList_args {
    public getOutletsSettleModeList_args() {
    }

  } // end of getOutletsSettleModeList_args

  /// <summary>
  /// Fieldless argument type for getOutletsSimpleUomList, paired with
  /// getOutletsSimpleUomList_argsHelper.
  /// </summary>
  public class getOutletsSimpleUomList_args {
    public getOutletsSimpleUomList_args() {
    }

  } // end of getOutletsSimpleUomList_args

  /// <summary>
  /// Fieldless argument type for getOutletsStandardList, paired with
  /// getOutletsStandardList_argsHelper.
  /// </summary>
  public class getOutletsStandardList_args {
    public getOutletsStandardList_args() {
    }

  } // end of getOutletsStandardList_args

  /// <summary>
  /// Fieldless argument type for getOutletsTimeUomList, paired with
  /// getOutletsTimeUomList_argsHelper.
  /// </summary>
  public class getOutletsTimeUomList_args {
    public getOutletsTimeUomList_args() {
    }

  } // end of getOutletsTimeUomList_args

  /// <summary>
  /// Fieldless argument type for healthCheck. It is sent the same way as the list operations'
  /// arguments, and only the invocation name tells them apart.
  /// </summary>
  public class healthCheck_args {
    public healthCheck_args() {
    }

  } // end of healthCheck_args

  /// <summary>
  /// Holds the reply of getOutletsCategoryList in a single success slot. The slot starts null and
  /// is filled only by SetSuccess, which the matching result helper calls from Read.
  /// </summary>
  public class getOutletsCategoryList_result {
    /// <summary>
    /// Null until set. While it is null, getOutletsCategoryList_resultHelper.Write emits no success
    /// field at all.
    /// </summary>
    private RbpGpdcCategoryIntRespModel success_;
    public RbpGpdcCategoryIntRespModel GetSuccess() {
      return this.success_;
    }

    /// <summary>
    /// Stores the reference as given, without checking it, so passing null is allowed and turns the
    /// next Write into an empty struct.
    /// </summary>
    public void SetSuccess(RbpGpdcCategoryIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsCategoryList_result() {
    }
  } // end of getOutletsCategoryList_result

  /// <summary>
  /// Reply holder for getOutletsComplexUomList with one success slot of type
  /// RbpBaseComplexUomIntRespModel. It starts null.
  /// </summary>
  public class getOutletsComplexUomList_result {
    private RbpBaseComplexUomIntRespModel success_;
    public RbpBaseComplexUomIntRespModel GetSuccess() {
      return this.success_;
    }

    /// <summary>
    /// Accepts null. The client only reads this value back through GetSuccess after ReceiveBase
    /// returns.
    /// </summary>
    public void SetSuccess(RbpBaseComplexUomIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsComplexUomList_result() {
    }
  } // end of getOutletsComplexUomList_result

  /// <summary>
  /// Reply holder for getOutletsPayTimeList. Its success slot starts null, and
  /// getOutletsPayTimeList_resultHelper.Read always replaces it with a newly built model.
  /// </summary>
  public class getOutletsPayTimeList_result {
    private RbpBasePayTimeIntRespModel success_;
    public RbpBasePayTimeIntRespModel GetSuccess() {
      return this.success_;
    }

    public void SetSuccess(RbpBasePayTimeIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsPayTimeList_result() {
    }
  } // end of getOutletsPayTimeList_result

  /// <summary>
  /// Reply holder for getOutletsSettleList. It works the same way as the other _result classes: one
  /// nullable success reference with a getter and a setter.
  /// </summary>
  public class getOutletsSettleList_result {
    private RbpBaseSettleIntRespModel success_;
    public RbpBaseSettleIntRespModel GetSuccess() {
      return this.success_;
    }

    public void SetSuccess(RbpBaseSettleIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsSettleList_result() {
    }
  } // end of getOutletsSettleList_result

  /// <summary>
  /// Reply holder for getOutletsSettleModeList, filled by
  /// getOutletsSettleModeList_resultHelper.Read.
  /// </summary>
  public class getOutletsSettleModeList_result {
    private RbpBaseSettleModeIntRespModel success_;
    public RbpBaseSettleModeIntRespModel GetSuccess() {
      return this.success_;
    }

    public void SetSuccess(RbpBaseSettleModeIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsSettleModeList_result() {
    }
  } // end of getOutletsSettleModeList_result

  /// <summary>
  /// Reply holder for getOutletsSimpleUomList, filled by getOutletsSimpleUomList_resultHelper.Read.
  /// </summary>
  public class getOutletsSimpleUomList_result {
    private RbpBaseSimpleUomIntRespModel success_;
    public RbpBaseSimpleUomIntRespModel GetSuccess() {
      return this.success_;
    }

    public void SetSuccess(RbpBaseSimpleUomIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsSimpleUomList_result() {
    }
  } // end of getOutletsSimpleUomList_result

  /// <summary>
  /// Reply holder for getOutletsStandardList, filled by getOutletsStandardList_resultHelper.Read.
  /// </summary>
  public class getOutletsStandardList_result {
    private RbpBaseStandardIntRespModel success_;
    public RbpBaseStandardIntRespModel GetSuccess() {
      return this.success_;
    }

    public void SetSuccess(RbpBaseStandardIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsStandardList_result() {
    }
  } // end of getOutletsStandardList_result

  /// <summary>
  /// Reply holder for getOutletsTimeUomList, filled by getOutletsTimeUomList_resultHelper.Read.
  /// </summary>
  public class getOutletsTimeUomList_result {
    private RbpBaseTimeUomIntRespModel success_;
    public RbpBaseTimeUomIntRespModel GetSuccess() {
      return this.success_;
    }

    public void SetSuccess(RbpBaseTimeUomIntRespModel value) {
      this.success_ = value;
    }

    public getOutletsTimeUomList_result() {
    }
  } // end of getOutletsTimeUomList_result

  /// <summary>
  /// Reply holder for healthCheck. Unlike the list results, its success type comes from the
  /// com.vip.hermes.core.health namespace rather than this service's models.
  /// </summary>
  public class healthCheck_result {
    /// <summary>
    /// Fully qualified because CheckResult lives outside this namespace and its usings. The field
    /// stays null until Read or SetSuccess assigns it.
    /// </summary>
    private com.vip.hermes.core.health.CheckResult success_;
    public com.vip.hermes.core.health.CheckResult GetSuccess() {
      return this.success_;
    }

    public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
      this.success_ = value;
    }

    public healthCheck_result() {
    }
  } // end of healthCheck_result

  /// <summary>
  /// Serializer singleton for getOutletsCategoryList_args. The args type has no fields, so Write
  /// emits an empty struct and Read takes nothing from the protocol.
  /// </summary>
  public class getOutletsCategoryList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_args> {
    /// <summary>
    /// Created once when the class is first used. The helper has no instance fields, so sharing it
    /// across every call carries no per-call state.
    /// </summary>
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_argsHelper();

    /// <summary>
    /// Returns the shared OBJ instance rather than building a new helper. The client's send methods
    /// obtain their serializer this way.
    /// </summary>
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Decodes nothing from iprot, since there are no fields. It only runs Validate, which is
    /// empty, so the struct is left exactly as constructed.
    /// </summary>
    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_args structs, Protocol oprot) {
      // Validate runs before WriteStructBegin, so an exception from it would leave nothing of this
      // struct written.
      Validate(structs);
      oprot.WriteStructBegin();
      // With no fields, the body is only the stop marker. The complete output is three calls in
      // order: struct begin, field stop, struct end.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Performs no checks, since the args type has nothing to check. Both Read and Write still call
    /// it, keeping the same shape as the result helpers.
    /// </summary>
    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_args bean) {
    }
  } // end of getOutletsCategoryList_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsComplexUomList_args. It produces the same three-call empty
  /// struct as every other args helper here.
  /// </summary>
  public class getOutletsComplexUomList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_args> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_argsHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// No protocol reads happen here. A caller that needs to consume an incoming args struct gets
    /// no help from this method beyond the Validate call.
    /// </summary>
    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_args bean) {
    }
  } // end of getOutletsComplexUomList_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsPayTimeList_args. Its Write produces struct begin, field
  /// stop and struct end, and nothing more.
  /// </summary>
  public class getOutletsPayTimeList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_args> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_args bean) {
    }
  } // end of getOutletsPayTimeList_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsSettleList_args. Because the args carry no data, the helper
  /// only frames an empty struct.
  /// </summary>
  public class getOutletsSettleList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_args> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_args bean) {
    }
  } // end of getOutletsSettleList_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsSettleModeList_args, with the same empty framing.
  /// </summary>
  public class getOutletsSettleModeList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_args> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_args bean) {
    }
  } // end of getOutletsSettleModeList_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsSimpleUomList_args, with the same empty framing.
  /// </summary>
  public class getOutletsSimpleUomList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_args> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_args bean) {
    }
  } // end of getOutletsSimpleUomList_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsStandardList_args, with the same empty framing.
  /// </summary>
  public class getOutletsStandardList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_args> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_args bean) {
    }
  } // end of getOutletsStandardList_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsTimeUomList_args, with the same empty framing.
  /// </summary>
  public class getOutletsTimeUomList_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_args> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_args bean) {
    }
  } // end of getOutletsTimeUomList_argsHelper

  /// <summary>
  /// Serializer singleton for healthCheck_args. Its bytes match those of the list operations' args,
  /// so the invocation name is what marks the request as a health check.
  /// </summary>
  public class healthCheck_argsHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.healthCheck_args> {
    public static RbpBaseConfig4OutletsServiceHelper.healthCheck_argsHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.healthCheck_argsHelper();

    public static RbpBaseConfig4OutletsServiceHelper.healthCheck_argsHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.healthCheck_args structs, Protocol iprot) {
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.healthCheck_args structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.healthCheck_args bean) {
    }
  } // end of healthCheck_argsHelper

  /// <summary>
  /// Serializer singleton for getOutletsCategoryList_result. It delegates the success payload to
  /// RbpGpdcCategoryIntRespModelHelper and adds only the field framing on write.
  /// </summary>
  public class getOutletsCategoryList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Always allocates a new model and passes it to the model helper, which reads from iprot. This
    /// method reads no field header itself, then stores the model as success. After a Read that
    /// returns normally, GetSuccess is therefore non-null.
    /// </summary>
    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_result structs, Protocol iprot) {
      RbpGpdcCategoryIntRespModel value = new RbpGpdcCategoryIntRespModel();
      RbpGpdcCategoryIntRespModelHelper.getInstance().Read(value, iprot);
      // Set before Validate, so the validation step sees the populated result.
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_result structs, Protocol oprot) {
      // Validate comes first and is empty. Then the struct is opened before the optional field is
      // considered.
      Validate(structs);
      oprot.WriteStructBegin();
      // Decides the output shape. With a null success it writes struct begin, field stop, struct
      // end. With a model it writes struct begin, field begin "success", the model, field end,
      // field stop, struct end.
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        // The nested model is written by its own helper, which handles the model's internal
        // layout.
        RbpGpdcCategoryIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      // The stop marker is written whether or not the success field was, so the struct is closed
      // properly in both cases.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_result bean) {
    }
  } // end of getOutletsCategoryList_resultHelper

  /// <summary>
  /// Serializer singleton for getOutletsComplexUomList_result. It wraps
  /// RbpBaseComplexUomIntRespModelHelper the same way the category result helper wraps its model
  /// helper.
  /// </summary>
  public class getOutletsComplexUomList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Replaces any existing success with a freshly read RbpBaseComplexUomIntRespModel. An earlier
    /// value on the same result object is discarded.
    /// </summary>
    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_result structs, Protocol iprot) {
      RbpBaseComplexUomIntRespModel value = new RbpBaseComplexUomIntRespModel();
      RbpBaseComplexUomIntRespModelHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      // A null success writes no field, leaving only the framing and the stop marker.
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        RbpBaseComplexUomIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_result bean) {
    }
  } // end of getOutletsComplexUomList_resultHelper

  /// <summary>
  /// Serializer singleton for getOutletsPayTimeList_result, delegating to
  /// RbpBasePayTimeIntRespModelHelper.
  /// </summary>
  public class getOutletsPayTimeList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Builds a new RbpBasePayTimeIntRespModel, fills it through its helper and assigns it as
    /// success. An exception from the model helper leaves success unchanged, because SetSuccess is
    /// only reached after the read.
    /// </summary>
    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_result structs, Protocol iprot) {
      RbpBasePayTimeIntRespModel value = new RbpBasePayTimeIntRespModel();
      RbpBasePayTimeIntRespModelHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        RbpBasePayTimeIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_result bean) {
    }
  } // end of getOutletsPayTimeList_resultHelper

  /// <summary>
  /// Serializer singleton for getOutletsSettleList_result, delegating to
  /// RbpBaseSettleIntRespModelHelper.
  /// </summary>
  public class getOutletsSettleList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_result structs, Protocol iprot) {
      RbpBaseSettleIntRespModel value = new RbpBaseSettleIntRespModel();
      RbpBaseSettleIntRespModelHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      // Only a non-null success produces the field named "success". Otherwise the written struct
      // is empty apart from its framing.
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        RbpBaseSettleIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_result bean) {
    }
  } // end of getOutletsSettleList_resultHelper

  /// <summary>
  /// Serializer singleton for getOutletsSettleModeList_result, delegating to
  /// RbpBaseSettleModeIntRespModelHelper.
  /// </summary>
  public class getOutletsSettleModeList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Same read sequence as the other result helpers: allocate the model, let its helper read it,
    /// store it, then call the empty Validate.
    /// </summary>
    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_result structs, Protocol iprot) {
      RbpBaseSettleModeIntRespModel value = new RbpBaseSettleModeIntRespModel();
      RbpBaseSettleModeIntRespModelHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        RbpBaseSettleModeIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_result bean) {
    }
  } // end of getOutletsSettleModeList_resultHelper

  /// <summary>
  /// Serializer singleton for getOutletsSimpleUomList_result, delegating to
  /// RbpBaseSimpleUomIntRespModelHelper.
  /// </summary>
  public class getOutletsSimpleUomList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_result structs, Protocol iprot) {
      RbpBaseSimpleUomIntRespModel value = new RbpBaseSimpleUomIntRespModel();
      RbpBaseSimpleUomIntRespModelHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        RbpBaseSimpleUomIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_result bean) {
    }
  } // end of getOutletsSimpleUomList_resultHelper

  /// <summary>
  /// Serializer singleton for getOutletsStandardList_result, delegating to
  /// RbpBaseStandardIntRespModelHelper.
  /// </summary>
  public class getOutletsStandardList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_result structs, Protocol iprot) {
      RbpBaseStandardIntRespModel value = new RbpBaseStandardIntRespModel();
      RbpBaseStandardIntRespModelHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        RbpBaseStandardIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_result bean) {
    }
  } // end of getOutletsStandardList_resultHelper

  /// <summary>
  /// Serializer singleton for getOutletsTimeUomList_result, delegating to
  /// RbpBaseTimeUomIntRespModelHelper.
  /// </summary>
  public class getOutletsTimeUomList_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_result> {
    public static RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_resultHelper getInstance() {
      return OBJ;
    }

    public void Read(RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_result structs, Protocol iprot) {
      RbpBaseTimeUomIntRespModel value = new RbpBaseTimeUomIntRespModel();
      RbpBaseTimeUomIntRespModelHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        RbpBaseTimeUomIntRespModelHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_result bean) {
    }
  } // end of getOutletsTimeUomList_resultHelper

  /// <summary>
  /// Serializer singleton for healthCheck_result. It delegates to CheckResultHelper from the
  /// com.vip.hermes.core.health namespace instead of a model helper of this service.
  /// </summary>
  public class healthCheck_resultHelper : TBeanSerializer<RbpBaseConfig4OutletsServiceHelper.healthCheck_result> {
    public static RbpBaseConfig4OutletsServiceHelper.healthCheck_resultHelper OBJ = new RbpBaseConfig4OutletsServiceHelper.healthCheck_resultHelper();

    public static RbpBaseConfig4OutletsServiceHelper.healthCheck_resultHelper getInstance() {
      return OBJ;
    }

    /// <summary>
    /// Reads a new CheckResult through CheckResultHelper and stores it as success, following the
    /// same sequence as the list result helpers.
    /// </summary>
    public void Read(RbpBaseConfig4OutletsServiceHelper.healthCheck_result structs, Protocol iprot) {
      com.vip.hermes.core.health.CheckResult value = new com.vip.hermes.core.health.CheckResult();
      com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(value, iprot);
      structs.SetSuccess(value);
      Validate(structs);
    }

    public void Write(RbpBaseConfig4OutletsServiceHelper.healthCheck_result structs, Protocol oprot) {
      Validate(structs);
      oprot.WriteStructBegin();
      // A null CheckResult writes no field, so the reply is only struct begin, field stop and
      // struct end.
      if (structs.GetSuccess() != null)
        {
        oprot.WriteFieldBegin("success");
        com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public void Validate(RbpBaseConfig4OutletsServiceHelper.healthCheck_result bean) {
    }
  } // end of healthCheck_resultHelper

  /// <summary>
  /// Blocking client that implements RbpBaseConfig4OutletsService on top of OspRestStub. Each
  /// interface method performs one send and one receive on the calling thread.
  /// </summary>
  public class RbpBaseConfig4OutletsServiceClient : OspRestStub, RbpBaseConfig4OutletsService {
    /// <summary>
    /// Passes the fully qualified service name and the version string "1.0.0" to the base
    /// constructor. No other setup happens here.
    /// </summary>
    public RbpBaseConfig4OutletsServiceClient(): base("com.vip.fcs.osp.rbp.service.RbpBaseConfig4OutletsService", "1.0.0") {
    }


    /// <summary>
    /// Calls send then receive in that order. It returns whatever success value the result helper
    /// read, or null if nothing set it.
    /// </summary>
    public RbpGpdcCategoryIntRespModel getOutletsCategoryList() {
      send_getOutletsCategoryList(); 
      return recv_getOutletsCategoryList();

    }

    /// <summary>
    /// Starts an invocation named getOutletsCategoryList, then sends a new empty args struct. Every
    /// _args serializes identically (begin, stop, end), so the name given to InitInvocation is what
    /// distinguishes this request from the others.
    /// </summary>
    private void send_getOutletsCategoryList() {
      this.InitInvocation("getOutletsCategoryList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_argsHelper.getInstance());
    }

    /// <summary>
    /// Creates an empty result and passes it with its helper to ReceiveBase, then returns success.
    /// Nothing here catches exceptions, so a failure inside ReceiveBase reaches the caller of
    /// getOutletsCategoryList directly.
    /// </summary>
    private RbpGpdcCategoryIntRespModel recv_getOutletsCategoryList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsCategoryList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Same send-then-receive pair for getOutletsComplexUomList. Swapping the two calls would run
    /// ReceiveBase before InitInvocation for this operation.
    /// </summary>
    public RbpBaseComplexUomIntRespModel getOutletsComplexUomList() {
      send_getOutletsComplexUomList(); 
      return recv_getOutletsComplexUomList();

    }

    /// <summary>
    /// The literal "getOutletsComplexUomList" must match the remote operation name, because the
    /// empty args carry nothing else that identifies the call.
    /// </summary>
    private void send_getOutletsComplexUomList() {
      this.InitInvocation("getOutletsComplexUomList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_argsHelper.getInstance());
    }

    /// <summary>
    /// Returns null if ReceiveBase returns without the helper's Read having set success.
    /// </summary>
    private RbpBaseComplexUomIntRespModel recv_getOutletsComplexUomList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsComplexUomList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Blocking call for getOutletsPayTimeList, built from the paired private send and receive
    /// methods below.
    /// </summary>
    public RbpBasePayTimeIntRespModel getOutletsPayTimeList() {
      send_getOutletsPayTimeList(); 
      return recv_getOutletsPayTimeList();

    }

    /// <summary>
    /// Opens the getOutletsPayTimeList invocation before SendBase, so the args are sent as part of
    /// that invocation.
    /// </summary>
    private void send_getOutletsPayTimeList() {
      this.InitInvocation("getOutletsPayTimeList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_argsHelper.getInstance());
    }

    /// <summary>
    /// A new result object is used for every call, so no reply data carries over between calls.
    /// </summary>
    private RbpBasePayTimeIntRespModel recv_getOutletsPayTimeList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsPayTimeList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Blocking call for getOutletsSettleList, using the same send-then-receive pattern.
    /// </summary>
    public RbpBaseSettleIntRespModel getOutletsSettleList() {
      send_getOutletsSettleList(); 
      return recv_getOutletsSettleList();

    }

    /// <summary>
    /// Invocation name and args type must correspond. Pairing this name with another operation's
    /// helper would still send identical bytes, since all args are empty.
    /// </summary>
    private void send_getOutletsSettleList() {
      this.InitInvocation("getOutletsSettleList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_argsHelper.getInstance());
    }

    /// <summary>
    /// The result helper chosen here decides how the reply is decoded, and it must be the
    /// getOutletsSettleList one to get a RbpBaseSettleIntRespModel.
    /// </summary>
    private RbpBaseSettleIntRespModel recv_getOutletsSettleList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsSettleList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Blocking call for getOutletsSettleModeList, using the same send-then-receive pattern.
    /// </summary>
    public RbpBaseSettleModeIntRespModel getOutletsSettleModeList() {
      send_getOutletsSettleModeList(); 
      return recv_getOutletsSettleModeList();

    }

    private void send_getOutletsSettleModeList() {
      this.InitInvocation("getOutletsSettleModeList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_argsHelper.getInstance());
    }

    /// <summary>
    /// Decodes the reply into getOutletsSettleModeList_result and returns its success value.
    /// </summary>
    private RbpBaseSettleModeIntRespModel recv_getOutletsSettleModeList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsSettleModeList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Blocking call for getOutletsSimpleUomList, using the same send-then-receive pattern.
    /// </summary>
    public RbpBaseSimpleUomIntRespModel getOutletsSimpleUomList() {
      send_getOutletsSimpleUomList(); 
      return recv_getOutletsSimpleUomList();

    }

    private void send_getOutletsSimpleUomList() {
      this.InitInvocation("getOutletsSimpleUomList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_argsHelper.getInstance());
    }

    /// <summary>
    /// Decodes the reply into getOutletsSimpleUomList_result and returns its success value.
    /// </summary>
    private RbpBaseSimpleUomIntRespModel recv_getOutletsSimpleUomList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsSimpleUomList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Blocking call for getOutletsStandardList, using the same send-then-receive pattern.
    /// </summary>
    public RbpBaseStandardIntRespModel getOutletsStandardList() {
      send_getOutletsStandardList(); 
      return recv_getOutletsStandardList();

    }

    private void send_getOutletsStandardList() {
      this.InitInvocation("getOutletsStandardList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_argsHelper.getInstance());
    }

    /// <summary>
    /// Decodes the reply into getOutletsStandardList_result and returns its success value.
    /// </summary>
    private RbpBaseStandardIntRespModel recv_getOutletsStandardList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsStandardList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Blocking call for getOutletsTimeUomList, using the same send-then-receive pattern.
    /// </summary>
    public RbpBaseTimeUomIntRespModel getOutletsTimeUomList() {
      send_getOutletsTimeUomList(); 
      return recv_getOutletsTimeUomList();

    }

    private void send_getOutletsTimeUomList() {
      this.InitInvocation("getOutletsTimeUomList");
      RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_args args = new RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_args>(args, RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_argsHelper.getInstance());
    }

    /// <summary>
    /// Decodes the reply into getOutletsTimeUomList_result and returns its success value.
    /// </summary>
    private RbpBaseTimeUomIntRespModel recv_getOutletsTimeUomList() {
      RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_result result = new RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_result>(result, RbpBaseConfig4OutletsServiceHelper.getOutletsTimeUomList_resultHelper.getInstance());
      return result.GetSuccess();
    }

    /// <summary>
    /// Health check over the same path as the list operations. The reply is a CheckResult rather
    /// than a service model, and it is null if no success value was set.
    /// </summary>
    public com.vip.hermes.core.health.CheckResult healthCheck() {
      send_healthCheck(); 
      return recv_healthCheck();

    }

    /// <summary>
    /// Starts the healthCheck invocation and sends the empty healthCheck_args.
    /// </summary>
    private void send_healthCheck() {
      this.InitInvocation("healthCheck");
      RbpBaseConfig4OutletsServiceHelper.healthCheck_args args = new RbpBaseConfig4OutletsServiceHelper.healthCheck_args();
      this.SendBase<RbpBaseConfig4OutletsServiceHelper.healthCheck_args>(args, RbpBaseConfig4OutletsServiceHelper.healthCheck_argsHelper.getInstance());
    }

    /// <summary>
    /// Decodes the reply with healthCheck_resultHelper, which uses CheckResultHelper for the
    /// payload, and returns the resulting CheckResult.
    /// </summary>
    private com.vip.hermes.core.health.CheckResult recv_healthCheck() {
      RbpBaseConfig4OutletsServiceHelper.healthCheck_result result = new RbpBaseConfig4OutletsServiceHelper.healthCheck_result();
      this.ReceiveBase<RbpBaseConfig4OutletsServiceHelper.healthCheck_result>(result, RbpBaseConfig4OutletsServiceHelper.healthCheck_resultHelper.getInstance());
      return result.GetSuccess();
    }

  } // end of RbpBaseConfig4OutletsServiceClient

}
}

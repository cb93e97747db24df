/*
 * Gives callers a blocking client for the remote message pull service, built for the service name
 * and version string passed to the base stub. It offers three operations: acknowledge event cookie
 * messages, pull event cookie messages, and a health check. Each public operation calls a private
 * send step and then a private receive step. The send step opens the invocation under the
 * operation's name, wraps the request in the matching args bean and hands it to SendBase with that
 * bean's shared serializer. The receive step fills the matching result bean through ReceiveBase
 * and returns its success value.
 */
using com.vip.hermes.core.health;
using com.vip.cup.supply.vop;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.stub;
using Osp.Sdk.Connector;
using Osp.Sdk.Pipe;
using Osp.Sdk.Context;
using Osp.Sdk.Base;
using com.vip.cup.supply.vop;


namespace com.vip.cup.supply.vop
{
#region CupSupplyMessagePullService

    public partial class CupSupplyMessagePullServiceHelper 
    {
	  
	
	public class CupSupplyMessagePullServiceClient:OspRestStub,CupSupplyMessagePullService
	{
	  /// <summary>
	  /// The base stub gets the fully qualified service name and the version string "1.0.0"; every
	  /// operation below is sent under this identity.
	  /// </summary>
	  public CupSupplyMessagePullServiceClient() : base("com.vip.cup.supply.vop.CupSupplyMessagePullService", "1.0.0") {}

	///<summary>
	///ackEventCookieMessages is used to ack event cookie messages.
	///
	///@param request the service request
	///
	///@return the service response
	///</summary>
	  public AckMessageResponse ackEventCookieMessages(AckMessageCookieRequest request_)
	  {
            // The request is passed on unchecked here. A null request reaches the args serializer,
            // whose Write throws ArgumentException.
            send_ackEventCookieMessages(request_); 
	    return recv_ackEventCookieMessages();
	  }

      private void send_ackEventCookieMessages(AckMessageCookieRequest request_)
      {
	  // The invocation is opened under the operation name before the args bean is built and sent.
	  InitInvocation("ackEventCookieMessages");
	  CupSupplyMessagePullServiceHelper.ackEventCookieMessages_args args = new CupSupplyMessagePullServiceHelper.ackEventCookieMessages_args();
	  args.SetRequest(request_);
	  SendBase(args, ackEventCookieMessages_argsHelper.getInstance());
      }

      private AckMessageResponse recv_ackEventCookieMessages()
      {
	  ackEventCookieMessages_result result = new ackEventCookieMessages_result();
	  ReceiveBase(result, ackEventCookieMessages_resultHelper.getInstance());
	  // Returns the result bean's success value, which stays null if the reply had no struct-typed
	  // field 0.
	  return result.GetSuccess();
      }
	///<summary>
	///healthCheck is used for health check.
	///
	///@return the health check result
	///</summary>

	  public com.vip.hermes.core.health.CheckResult healthCheck()
	  {
            send_healthCheck(); 
	    return recv_healthCheck();
	  }

      private void send_healthCheck()
      {
	  InitInvocation("healthCheck");
	  CupSupplyMessagePullServiceHelper.healthCheck_args args = new CupSupplyMessagePullServiceHelper.healthCheck_args();
	  // healthCheck_args has no fields, so only an empty struct is sent.
	  SendBase(args, healthCheck_argsHelper.getInstance());
      }

      private com.vip.hermes.core.health.CheckResult recv_healthCheck()
      {
	  healthCheck_result result = new healthCheck_result();
	  ReceiveBase(result, healthCheck_resultHelper.getInstance());
	  return result.GetSuccess();
      }
	///<summary>
	///pullEventCookieMessages is used to pull event cookie messages.
	///
	///@param request the service request
	///
	///@return the service response
	///</summary>

	  public PullMessageResponse pullEventCookieMessages(PullMessageCookieRequest request_)
	  {
            send_pullEventCookieMessages(request_); 
	    // Same send-then-receive pairing as the other operations. The receive call directly
	    // follows the send it answers.
	    return recv_pullEventCookieMessages();
	  }

      private void send_pullEventCookieMessages(PullMessageCookieRequest request_)
      {
	  InitInvocation("pullEventCookieMessages");
	  CupSupplyMessagePullServiceHelper.pullEventCookieMessages_args args = new CupSupplyMessagePullServiceHelper.pullEventCookieMessages_args();
	  args.SetRequest(request_);
	  SendBase(args, pullEventCookieMessages_argsHelper.getInstance());
      }

      private PullMessageResponse recv_pullEventCookieMessages()
      {
	  pullEventCookieMessages_result result = new pullEventCookieMessages_result();
	  ReceiveBase(result, pullEventCookieMessages_resultHelper.getInstance());
	  // Returns null when the reply has no struct in field 0.
	  return result.GetSuccess();
      }

	}
    }

    #endregion
}

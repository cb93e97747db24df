// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;

namespace com.vip.cup.supply.vop
{
    public class AckMessageCookieRequest { }
    public class AckMessageCookieRequestHelper : ReflectiveSerializer<AckMessageCookieRequest> { public static AckMessageCookieRequestHelper OBJ = new AckMessageCookieRequestHelper(); public static AckMessageCookieRequestHelper getInstance() { return OBJ; } }

    public class AckMessageResponse { }
    public class AckMessageResponseHelper : ReflectiveSerializer<AckMessageResponse> { public static AckMessageResponseHelper OBJ = new AckMessageResponseHelper(); public static AckMessageResponseHelper getInstance() { return OBJ; } }

    public class CategoryListModel
    {
        private String categoryId_;
        public String GetCategoryId() { return categoryId_; }
        public void SetCategoryId(String value) { categoryId_ = value; }
        private String categoryName_;
        public String GetCategoryName() { return categoryName_; }
        public void SetCategoryName(String value) { categoryName_ = value; }
        private int? categoryLevel_;
        public int? GetCategoryLevel() { return categoryLevel_; }
        public void SetCategoryLevel(int? value) { categoryLevel_ = value; }
    }

    public interface CupSupplyMessagePullService
    {
        AckMessageResponse ackEventCookieMessages(AckMessageCookieRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        PullMessageResponse pullEventCookieMessages(PullMessageCookieRequest request_);
    }

    public class MultiPackageModel { }
    public class MultiPackageModelHelper : ReflectiveSerializer<MultiPackageModel> { public static MultiPackageModelHelper OBJ = new MultiPackageModelHelper(); public static MultiPackageModelHelper getInstance() { return OBJ; } }

    public class PullMessageCookieRequest { }
    public class PullMessageCookieRequestHelper : ReflectiveSerializer<PullMessageCookieRequest> { public static PullMessageCookieRequestHelper OBJ = new PullMessageCookieRequestHelper(); public static PullMessageCookieRequestHelper getInstance() { return OBJ; } }

    public class PullMessageResponse { }
    public class PullMessageResponseHelper : ReflectiveSerializer<PullMessageResponse> { public static PullMessageResponseHelper OBJ = new PullMessageResponseHelper(); public static PullMessageResponseHelper getInstance() { return OBJ; } }
}

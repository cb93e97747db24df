// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.platform.backend.api
{
    public class ApiMethod { }
    public class ApiMethodHelper : ReflectiveSerializer<ApiMethod> { public static ApiMethodHelper OBJ = new ApiMethodHelper(); public static ApiMethodHelper getInstance() { return OBJ; } }

    public class ApiService { }
    public class ApiServiceHelper : ReflectiveSerializer<ApiService> { public static ApiServiceHelper OBJ = new ApiServiceHelper(); public static ApiServiceHelper getInstance() { return OBJ; } }

    public class ApiServiceDomainInfo { }
    public class ApiServiceDomainInfoHelper : ReflectiveSerializer<ApiServiceDomainInfo> { public static ApiServiceDomainInfoHelper OBJ = new ApiServiceDomainInfoHelper(); public static ApiServiceDomainInfoHelper getInstance() { return OBJ; } }

    public interface ApiServiceManageService
    {
        void batchUpdateMethod(BatchUpdateMethodReq req_);
        void deleteService(string serviceName_);
        List<string> getAllServiceNameList();
        List<string> getMethodListByServiceName(string serviceName_);
        string getVmsSwitch();
        com.vip.hermes.core.health.CheckResult healthCheck();
        void initDomain(string serviceName_);
        string queryAdditionalInfo(string serviceName_);
        Dictionary<int?, string> queryCategoryMap();
        ApiServiceDomainInfo queryDomainInfo(string serviceName_);
        QueryMethodResp queryMethod(QueryMethodReq req_);
        ApiMethod queryMethodDetail(int apiId_);
        QueryServiceResp queryService(QueryServiceReq req_);
        ApiService queryServiceDetail(string serviceName_);
        void setVmsSwitch(bool on_);
        void updateAdditionalInfo(UpdateAdditionalInfo req_);
        void updateMethod(UpdateMethodReq req_);
        void updateService(UpdateServiceReq req_);
    }

    public class BatchUpdateMethodReq { }
    public class BatchUpdateMethodReqHelper : ReflectiveSerializer<BatchUpdateMethodReq> { public static BatchUpdateMethodReqHelper OBJ = new BatchUpdateMethodReqHelper(); public static BatchUpdateMethodReqHelper getInstance() { return OBJ; } }

    public class QueryMethodReq { }
    public class QueryMethodReqHelper : ReflectiveSerializer<QueryMethodReq> { public static QueryMethodReqHelper OBJ = new QueryMethodReqHelper(); public static QueryMethodReqHelper getInstance() { return OBJ; } }

    public class QueryMethodResp { }
    public class QueryMethodRespHelper : ReflectiveSerializer<QueryMethodResp> { public static QueryMethodRespHelper OBJ = new QueryMethodRespHelper(); public static QueryMethodRespHelper getInstance() { return OBJ; } }

    public class QueryServiceReq { }
    public class QueryServiceReqHelper : ReflectiveSerializer<QueryServiceReq> { public static QueryServiceReqHelper OBJ = new QueryServiceReqHelper(); public static QueryServiceReqHelper getInstance() { return OBJ; } }

    public class QueryServiceResp { }
    public class QueryServiceRespHelper : ReflectiveSerializer<QueryServiceResp> { public static QueryServiceRespHelper OBJ = new QueryServiceRespHelper(); public static QueryServiceRespHelper getInstance() { return OBJ; } }

    public class UpdateAdditionalInfo { }
    public class UpdateAdditionalInfoHelper : ReflectiveSerializer<UpdateAdditionalInfo> { public static UpdateAdditionalInfoHelper OBJ = new UpdateAdditionalInfoHelper(); public static UpdateAdditionalInfoHelper getInstance() { return OBJ; } }

    public class UpdateMethodReq { }
    public class UpdateMethodReqHelper : ReflectiveSerializer<UpdateMethodReq> { public static UpdateMethodReqHelper OBJ = new UpdateMethodReqHelper(); public static UpdateMethodReqHelper getInstance() { return OBJ; } }

    public class UpdateServiceReq { }
    public class UpdateServiceReqHelper : ReflectiveSerializer<UpdateServiceReq> { public static UpdateServiceReqHelper OBJ = new UpdateServiceReqHelper(); public static UpdateServiceReqHelper getInstance() { return OBJ; } }
}

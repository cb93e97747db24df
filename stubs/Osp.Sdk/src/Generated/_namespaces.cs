// Stand-in for generated namespaces of the VIP open platform that the first commit imports and whose types it does not name.
namespace com.vip.hermes { internal static class NamespaceMarker { } }
namespace com.vip.order.center.service.bean { internal static class NamespaceMarker { } }
namespace com.vip.osp.core.context { internal static class NamespaceMarker { } }
namespace com.vip.osp.core.exception { internal static class NamespaceMarker { } }
namespace com.vip.pms.data.vo.response { internal static class NamespaceMarker { } }
namespace com.vip.wpc.ospservice.admin.csc.request { internal static class NamespaceMarker { } }
namespace com.vip.xstore.order.ofc.api.exception { internal static class NamespaceMarker { } }

// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.xstore.pda.order.common
{
    public class DifferenceItem { }
    public class DifferenceItemHelper : ReflectiveSerializer<DifferenceItem> { public static DifferenceItemHelper OBJ = new DifferenceItemHelper(); public static DifferenceItemHelper getInstance() { return OBJ; } }

    public class SubmitFlowItem { }
    public class SubmitFlowItemHelper : ReflectiveSerializer<SubmitFlowItem> { public static SubmitFlowItemHelper OBJ = new SubmitFlowItemHelper(); public static SubmitFlowItemHelper getInstance() { return OBJ; } }

    public class SubmitFlowRequest
    {
        private String source_;
        public String GetSource() { return source_; }
        public void SetSource(String value) { source_ = value; }
        private String client_id_;
        public String GetClient_id() { return client_id_; }
        public void SetClient_id(String value) { client_id_ = value; }
        private String pda_version_;
        public String GetPda_version() { return pda_version_; }
        public void SetPda_version(String value) { pda_version_ = value; }
        private String transferring_no_;
        public String GetTransferring_no() { return transferring_no_; }
        public void SetTransferring_no(String value) { transferring_no_ = value; }
        private String box_no_;
        public String GetBox_no() { return box_no_; }
        public void SetBox_no(String value) { box_no_ = value; }
        private List<SubmitFlowItem> items_;
        public List<SubmitFlowItem> GetItems() { return items_; }
        public void SetItems(List<SubmitFlowItem> value) { items_ = value; }
    }
}

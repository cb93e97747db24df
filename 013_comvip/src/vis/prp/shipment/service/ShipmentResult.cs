using System;
using System.Collections.Generic;

namespace com.vip.vis.prp.shipment.service
{
	/// <summary>
	/// Outcome of a shipment operation: a status code, a message and the ids it created.
	/// </summary>
	public class ShipmentResult
    {

        /// <summary>
        /// status
        /// </summary>
        
        private Nullable<int> status_;
 
        

        /// <summary>
        /// msg
        /// </summary>
        
        private string msg_;
 
        

        /// <summary>
        /// ids
        /// </summary>
        
        private List<string> ids_;


       /// <summary>
        /// getter status
        /// </summary>
        public Nullable<int> GetStatus()
        {
            return this.status_;
        }
        /// <summary>
        /// setter status
        /// </summary>
        public void SetStatus(Nullable<int> value)
        {
            this.status_ = value;
        }   


       /// <summary>
        /// getter msg
        /// </summary>
        public string GetMsg()
        {
            return this.msg_;
        }
        /// <summary>
        /// setter msg
        /// </summary>
        public void SetMsg(string value)
        {
            this.msg_ = value;
        }   


       /// <summary>
        /// getter ids
        /// </summary>
        public List<string> GetIds()
        {
            return this.ids_;
        }
        /// <summary>
        /// setter ids
        /// </summary>
        public void SetIds(List<string> value)
        {
            this.ids_ = value;
        }   

	}
}

/*
 * Pairs a module control with a portal through MODULECONTROL_ID and PORTAL_ID, under its own
 * decimal ID.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TALDAREN.Model
{
	[Serializable()]
	public class MODULECONTROLS_PORTAL 
	{
        public decimal ID { get; set; }
        public decimal MODULECONTROL_ID { get; set; }
        public int PORTAL_ID { get; set; }

        public override string ToString()
        {
            return "MODULECONTROLS_PORTAL";
        }
	}
}

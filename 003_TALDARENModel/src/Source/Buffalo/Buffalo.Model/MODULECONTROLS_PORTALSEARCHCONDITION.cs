/*
 * Holds filters for pairings of module controls and portals. The constructor puts all three ids at
 * -1, so unset ones differ from 0, while the four query strings start null.
 */
namespace TALDAREN.Model
{
	public class MODULECONTROLS_PORTALSEARCHCONDITION 
	{
        public MODULECONTROLS_PORTALSEARCHCONDITION()
        {
            ID = -1;
            MODULECONTROL_ID = -1;
            PORTAL_ID = -1;
        }
        public decimal ID { get; set; }
        public decimal MODULECONTROL_ID { get; set; }
        public int PORTAL_ID { get; set; }

        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
		
	}
}

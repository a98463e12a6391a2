/*
 * Holds one path record: a decimal ID, string PATH_VALUE, PATH_NAME and NOTE, and int ORDERING and
 * STATUS, all with default starting values.
 */
using SYS.Model.Parameter;
using System;

namespace TALDAREN.Model
{
    public class MODULESPATH
    {
        public decimal ID { get; set; }
        public String PATH_VALUE { get; set; }
        public String PATH_NAME { get; set; }
        public String NOTE { get; set; }
        public int ORDERING { get; set; }
        public int STATUS { get; set; }
        public override string ToString()
        {
            return "MODULESPATH";
        }
        public MODULESPATH()
        {
        }
    }
}

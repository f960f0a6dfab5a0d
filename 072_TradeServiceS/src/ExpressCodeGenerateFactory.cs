/*
 * Picks a code generator by the type string and returns the next code after the given base code;
 * "ORDER" and any unrecognized type, including null, both use the increasing generator.
 */
using KDGJTools;
using PriteLio.DbModel;

namespace TradeServiceS
{
    public class ExpressCodeGenerateFactory
    {
        public static string GeneratorCode(string generateType, string baseCode)
        {
            IExpressCode expressCode;
            // String comparison is exact and case-sensitive, so "order" falls through to the
            // default branch.
            if (generateType == "ORDER")
            {
                expressCode = IncreaseExpressCode.Instance;
            }
            else if (generateType == "INVERTED_ORDER")
            {
                expressCode = DecreaseExpressCode.Instance;
            }
            else if (generateType == "SHUN_FENG")
            {
                expressCode = SFExpressCode.Instance;
            }
            else if (generateType == "EMS")
            {
                expressCode = EMSExpressCode.Instance;
            }
            else
            {
                expressCode = IncreaseExpressCode.Instance;
            }
            return expressCode.GetNext(baseCode);
            
        }
     
    }
}

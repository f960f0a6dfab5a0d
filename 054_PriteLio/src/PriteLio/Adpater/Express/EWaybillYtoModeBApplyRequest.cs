/*
 * Serializes the inherited order members under a RequestOrder root element with an empty
 * namespace, and adds no members of its own.
 */
using System.Xml.Serialization;

namespace PriteLio.Adpater.Express
{
    [XmlRoot(Namespace = "", IsNullable = false, ElementName = "RequestOrder")]
    [XmlType(AnonymousType = true, Namespace = "", TypeName = "RequestOrder")] 
    public class EWaybillYtoModeBApplyRequest: EWaybillYtoModeBOder
    {
        
        }
 

}

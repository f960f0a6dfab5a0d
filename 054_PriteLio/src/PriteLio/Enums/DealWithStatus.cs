namespace PriteLio.Enums
{
    /// <summary>
    /// Carried by the Ice model codec as an object without fields. It is a class, not an enum:
    /// the codec reads it back with an "as" cast.
    /// </summary>
    public class DealWithStatus
    {
    }
}

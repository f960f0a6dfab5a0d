/*
 * Declares a callback that receives a name and an associated value.
 */
namespace Service
{
    public delegate void BindAction(string name, object value);
}

/*
 * Declares one Add method that takes a single OperLog and returns nothing.
 */
namespace IDao
{
    public interface IOperationLogDao : Service.IService
    {
        void Add(PriteLio.DbModel.OperLog dat);
    }
}

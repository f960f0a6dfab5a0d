/*
 * Contract for a component that takes setup data, tracks and resets an inited flag, and refreshes.
 */
using PriteLio;

namespace Service
{
    public interface IInit
    {
        string GetDesc();

        void InitData(params object[] arg);

        bool IsInited();

        void ResetInited();

        //初始化依赖另一个组件的数据
        void Init();

        void Refresh();
    }
}

using System.Windows;
using DevExpress.Xpf.LayoutControl;
using ModelConvert;
using DevExpress.Xpf.Core;
using PriteLio.Service;
using OrderMainView.Model.Enum;
using OrderMainView.Manager;
using DormeRo;

namespace OrderMainView.View.EditExpress
{
    /// <summary>
    /// 选择Radio的委托
    /// </summary>
    /// <param name="mainID"></param>
    public delegate void RadioCheckDelegate(long mainID);
}

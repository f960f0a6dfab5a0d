/*
 * Declares the callback type that passes a chosen default template's simple info to a listener.
 */
using PriteLio.Service.Express;

namespace WinFormsDesigner.Window
{
    public delegate void SelectedDefTemplateDelegate(DefTemplateSimpleInfo template);
}

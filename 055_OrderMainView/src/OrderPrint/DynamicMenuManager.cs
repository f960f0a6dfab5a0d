/*
 * Builds the item lists for print-related context menus as plain objects: Separator controls and
 * MenuEntity records whose TypeValue string tells a handler what kind of entry each one is.
 * Express and send menus list each template the print-template service returns, keeping the
 * template in AdditionalData, then append a configuration entry, preceded by a separator only when
 * templates were listed. The preview menu is fixed and tells its three entries apart by an
 * integer. A shared instance is reachable through Instance, but the public constructor still lets
 * callers create others.
 */
using IClient;
using PriteLio.Service.Express;
using OrderMainView.Manager;
using OrderMainView.Model;
using Service;
using System.Collections.Generic;
using System.Windows.Controls;

namespace OrderPrint
{
    /// <summary>
    /// 动态菜单管理
    /// </summary>
    public class DynamicMenuManager
    {
        /// <summary>
        /// Resolved by name when each instance is constructed; every template menu query goes
        /// through it.
        /// </summary>
        private IPrintTemplateService iPrintTemplateService = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;

        #region 单例属性
        private static DynamicMenuManager instance = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        public DynamicMenuManager() { }

        private static object lockObj = new object();

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both saw null from each creating one.
        /// </summary>
        public static DynamicMenuManager Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                        {
                            instance = new DynamicMenuManager();
                        }
                    }
                }

                return instance;
            }
        }
        #endregion

        /// <summary>
        /// 分隔符
        /// </summary>
        /// <returns></returns>
        private object SeparatorLine()
        {
            return new Separator();
        }

        /// <summary>
        /// 获得快递默认菜单
        /// </summary>
        /// <returns></returns>
        private List<object> GetDefaultExpressMenuItems(bool isOnlyDefault)
        {
            List<object> listMenu = new List<object>();
            // The separator sits between the listed templates and this entry, so it is left out
            // when this entry stands alone.
            if (!isOnlyDefault) listMenu.Add(SeparatorLine());
            //新建单据模板
            MenuEntity createTemplatemMenu = new MenuEntity();
            createTemplatemMenu.MenuDisplay = "快递单模板配置";
            // The express and send config entries share this TypeValue and differ only in display
            // text.
            createTemplatemMenu.TypeValue = "TemplateConfigMenu";
            listMenu.Add(createTemplatemMenu);

            return listMenu;
        }

        /// <summary>
        /// 获得送货单默认菜单
        /// </summary>
        /// <param name="isOnlydefault"></param>
        /// <returns></returns>
        private List<object> GetDefaultSendMenuItems(bool isOnlydefault)
        {
            List<object> listMenu = new List<object>();
            if (!isOnlydefault) listMenu.Add(SeparatorLine());
            //新建单据模板
            MenuEntity createTemplatemMenu = new MenuEntity();
            createTemplatemMenu.MenuDisplay = "发货单模板配置";
            createTemplatemMenu.TypeValue = "TemplateConfigMenu";
            listMenu.Add(createTemplatemMenu);

            return listMenu;
        }

        /// <summary>
        /// 快递菜单
        /// </summary>
        /// <param name="expressCompanyId"></param>
        /// <param name="expressType"></param>
        /// <param name="onlyDefault"></param>
        /// <returns></returns>
        internal List<object> GetExpressMenuItems(long expressCompanyId, int expressType, bool onlyDefault = true)
        {
            List<object> listMenu = new List<object>();
            // The service is queried by template type, not by the raw express type, so the
            // conversion must come first.
            int templateType = TradeHandleHelper.ConvetExpressTypeToTemplateType(expressType);
            List<TemplateQueryResult> expressTemplate = iPrintTemplateService.GetAllTemplate(expressCompanyId, templateType);
            if (expressTemplate != null && expressTemplate.Count > 0)
            {
                // Any templates found force the separator; with none, the caller's flag stands.
                // For example, two templates give [t1, t2, Separator, config], none with the
                // default true gives [config], and none with false gives [Separator, config].
                onlyDefault = false;
                foreach (TemplateQueryResult item in expressTemplate)
                {
                    MenuEntity menu = new MenuEntity();

                    // Only IsDefault equal to 1 gets the default suffix; any other value shows the
                    // plain template name.
                    if (item.IsDefault == 1)
                        menu.MenuDisplay = item.TemplateName + "(默认)";
                    else
                        menu.MenuDisplay = item.TemplateName;

                    // Keeps the template with its entry, so it can be read back from the selected
                    // menu item.
                    menu.AdditionalData = item;
                    menu.TypeValue = "TemplateMenu";
                    listMenu.Add(menu);
                }
            }

            listMenu.AddRange(GetDefaultExpressMenuItems(onlyDefault));

            return listMenu;
        }

        /// <summary>
        /// 发货菜单
        /// </summary>
        internal List<object> GetSendMenuItems()
        {
            List<object> listMenu = new List<object>();

            // There is no caller flag here: the list is just the config entry unless the service
            // returns templates, which flips this to false and adds the separator.
            bool onlyDefault = true;
            List<TemplateQueryResult> expressTemplate = iPrintTemplateService.GetAllSendTemplate();
            if (expressTemplate != null && expressTemplate.Count > 0)
            {
                foreach (TemplateQueryResult item in expressTemplate)
                {
                    MenuEntity menu = new MenuEntity();

                    if (item.IsDefault == 1)
                        menu.MenuDisplay = item.TemplateName + "(默认)";
                    else
                        menu.MenuDisplay = item.TemplateName;

                    menu.TypeValue = "TemplateMenu";
                    menu.AdditionalData = item;
                    listMenu.Add(menu);
                }

                onlyDefault = false;
            }
            listMenu.AddRange(GetDefaultSendMenuItems(onlyDefault));

            return listMenu;
        }

        internal List<object> GetPreviewMenuItems()
        {
            List<object> listMenu = new List<object>();

            MenuEntity menu = new MenuEntity();

            menu.MenuDisplay = "预览首尾两单（默认）";

            menu.TypeValue = "TradePreview";
            // All three entries share the TypeValue TradePreview, so this integer alone tells them
            // apart: 0 previews the first and last orders, 1 previews one random order, and 2
            // previews all.
            menu.AdditionalData = 0;
            listMenu.Add(menu);


            MenuEntity menu1 = new MenuEntity();

            menu1.MenuDisplay = "随机预览一单";

            menu1.TypeValue = "TradePreview";
            menu1.AdditionalData = 1;
            listMenu.Add(menu1);

            MenuEntity menu2 = new MenuEntity();

            menu2.MenuDisplay = "预览所有";

            menu2.TypeValue = "TradePreview";
            menu2.AdditionalData = 2;
            listMenu.Add(menu2);

            return listMenu;
        }
    }
}

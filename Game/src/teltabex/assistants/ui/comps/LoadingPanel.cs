/*
 * Loading screen component that adds nothing to WComponent.
 */
using UnityEngine;
using teltabex.mvc;


namespace teltabex.assistants.ui.comps
{
    /// <summary>
    /// 加载界面
    /// </summary>
    public class LoadingPanel:WComponent
    {
        public LoadingPanel()
            : base()
        {
        }
    }
}

/*
 * Singleton layer that holds one loading display and is built on first access to Instance.
 * showLoading instantiates the ui/loading prefab once and adds it to the layer. Each later call
 * either hides the display when passed null, meaning loading has finished, or shows it with only
 * the children whose GameObject name equals the VO's type visible.
 */
using UnityEngine;
using teltabex.display;
using teltabex.vo;

namespace teltabex.assistants.ui.layers
{
    /// <summary>
    /// 界面加载界面表示层，为单例模式
    /// </summary>
    public class LoadingLayer : WLayer
    {
        private DisplayObject m_disObjLoaing;

        private static LoadingLayer m_instance;

        /// <summary>
        /// Raised only inside Instance, so constructing LoadingLayer directly throws.
        /// </summary>
        private static bool m_bBuildabled = false;

        public LoadingLayer()
            : base("LoadingLayer", false)
        {
            if (m_bBuildabled)
            {
                m_instance = this;
                _init();
            }
            else
            {
                throw new System.Exception("LoadingLayer是单例模式，请使用LoadingLayer.Instance获取该实例！");
            }
        }

        public static LoadingLayer Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_bBuildabled = true;
                    m_instance = new LoadingLayer();
                    m_bBuildabled = false;
                }
                return m_instance;
            }
        }

        private void _init()
        {
        }

        public void showLoading(LoadingVO loadingVO)
        {
            if (m_disObjLoaing == null)
            {

                // The display is created on the first call, even when that call only hides it; the
                // new object starts hidden.
                GameObject goLoading = Resources.Load<GameObject>("ui/loading");
                goLoading = GameObject.Instantiate(goLoading) as GameObject;
                m_disObjLoaing = goLoading.AddComponent<DisplayObject>();
                m_disObjLoaing.visible = false;

                this.add(m_disObjLoaing);
            }
            if (loadingVO == null)
            {//加载已完成
                m_disObjLoaing.visible = false;
                return;
            }
            //变为显示状态并在其子对象中选中指定的类型
            m_disObjLoaing.visible = true;

            DisplayObject[] children = m_disObjLoaing.children;
            foreach (DisplayObject dis in children)
            {
                // Each child is shown only if its name matches. If none match, the loading object
                // is visible but all of its children are hidden.
                dis.visible = (dis.gameObject.name == loadingVO.type);
            }
        }

        public override void dispose()
        {
            m_instance = null;
            // Only drops the reference. A later access to Instance builds a new layer that loads
            // the prefab again.
            m_disObjLoaing = null;
            base.dispose();
        }
    }
}

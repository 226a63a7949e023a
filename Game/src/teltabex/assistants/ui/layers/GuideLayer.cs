/*
 * Singleton layer for the new-player guide, created on first access to Instance. Its container
 * gets a trigger BoxCollider that is resized to the screen and a placeholder sprite child. Mouse
 * input on the container starts disabled, and lockScreen turns it on or off.
 */
using System;
using UnityEngine;
using teltabex.display;


namespace teltabex.assistants.ui.layers
{
    /// <summary>
    /// 新手引导层
    /// </summary>
    public class GuideLayer:WLayer
    {

        private static GuideLayer m_instance;

        /// <summary>
        /// Raised only inside Instance around the constructor call, so a direct new GuideLayer()
        /// throws.
        /// </summary>
        private static bool m_bBuildabled = false;

        public GuideLayer()
            : base("GuideLayer", true)
        {
            if (m_bBuildabled)
            {
                m_instance = this;
                _init();
            }
            else
            {
                throw new Exception("GuideLayer是单例模式，请使用GuideLayer.Instance获取该实例！");
            }
        }

        public static GuideLayer Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_bBuildabled = true;
                    m_instance = new GuideLayer();
                    m_bBuildabled = false;
                }
                return m_instance;
            }
        }

        private void _init()
        {
            BoxCollider bcDummy = this.container.gameObject.AddComponent<BoxCollider>();
            bcDummy.isTrigger = true;
            container.mouseEnabled = false;
            DisplayObject o = DisplayObject.Create("我是新手引导层里面来占个位置的");
            o.gameObject.AddComponent<UISprite>();
            this.container.addChild(o);

        }

        protected override void _doAdjustSize()
        {
            base._doAdjustSize();
            BoxCollider bcDummy = this.container.GetComponent<BoxCollider>();
            // Screen size is divided by the container scale so the collider covers the whole
            // screen in local units. Example: a screen 1920 wide at scale 2 gives a local width of
            // 960.
            bcDummy.size = new Vector3(Screen.width / this.container.scaleX, Screen.height / this.container.scaleY, 0);
        }

        public void lockScreen(bool b)
        {
            this.container.mouseEnabled = b;
        }

        public override void dispose()
        {
            // Clearing the instance lets the next access to Instance build a new layer.
            m_instance = null;
            base.dispose();
        }

    }
}

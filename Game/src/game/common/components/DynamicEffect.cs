/*
 * Pools playable sprite effects per atlas URL in static dictionaries. GetEffect reuses a pooled
 * effect if one exists, otherwise clones the stored template for that URL, otherwise builds and
 * registers a new one, and then attaches the result to a parent with flip, rotation and visibility
 * reset. playClip sizes and offsets the movie clip once it has been created and can queue a return
 * to the pool on the last frame. clearAll disposes every template and pooled effect and starts
 * both tables over.
 */
using System;
using System.Collections.Generic;
using teltabex.display;

namespace game.common.components
{
    public class DynamicEffect : DisplayObject
    {
        public string atlasUrl;
        public WMovieClip m_mc;
        private bool m_bFlip;
        private bool m_isAutoRecycle;

        /// <summary>
        /// One template effect per atlas URL, cloned when that URL's pool is empty.
        /// </summary>
        private static Dictionary<String, DynamicEffect> m_baseList = new Dictionary<string, DynamicEffect>();
        /// <summary>
        /// Idle effects per atlas URL, waiting for reuse by GetEffect.
        /// </summary>
        private static Dictionary<String, List<DynamicEffect>> m_effectPool = new Dictionary<String, List<DynamicEffect>>();

        public static DynamicEffect GetEffect(String atlasUrl, DisplayObject parent, SubmitWClips funGetClips = null, Object objParam = null)
        {
            List<DynamicEffect> objPool = null;
            if (m_effectPool.ContainsKey(atlasUrl))
            {
                objPool = m_effectPool[atlasUrl];
            }
            else
            {
                objPool = new List<DynamicEffect>();
                m_effectPool.Add(atlasUrl, objPool);
            }

            DynamicEffect effect = null;
            if (objPool.Count > 0)
            {
                // Reuses the oldest recycled effect first.
                effect = objPool[0];
                objPool.RemoveAt(0);
            }
            else if (m_baseList.ContainsKey(atlasUrl))
            {
                effect = m_baseList[atlasUrl].clone();
            }
            else
            {
                // funGetClips is only called here, when there is neither a pooled effect nor a
                // template, so it must be given on the first request for a URL.
                effect = _createEffect(atlasUrl, funGetClips, objParam);
                // The template is the same instance returned on this first call, not a separate
                // copy.
                m_baseList.Add(atlasUrl, effect);
            }

            // Re-parenting here is what moves a recycled effect back into view, since recycling
            // does not detach it.
            parent.addChild(effect);
            effect.flip = false;
            effect.rotation = 0;
            effect.visible = true;
            return effect;
        }

        private static DynamicEffect _createEffect(String atlasUrl, SubmitWClips funGetClips, Object objParam = null)
        {
            WMovieClip mc = WMovieClip.CreateWMovieClip(atlasUrl, funGetClips(objParam));

            UnityEngine.GameObject obj = new UnityEngine.GameObject();
            DynamicEffect effect = obj.AddComponent<DynamicEffect>();
            effect.atlasUrl = atlasUrl;

            //容器特效层级这里调下
            mc.standaloneDepth = 5;
            effect.setMovieClip(mc);

            return effect;
        }

        public delegate WClip[] SubmitWClips(Object objPara);

        /// <summary>
        /// Only hides nothing itself. It adds the effect to its URL's pool, creating the list if
        /// needed.
        /// </summary>
        public static void RecycleEffect(DynamicEffect effect)
        {
            String atlasUrl = effect.atlasUrl;
            List<DynamicEffect> objPool = null;
            if (m_effectPool.ContainsKey(atlasUrl))
            {
                objPool = m_effectPool[atlasUrl];
            }
            else
            {
                objPool = new List<DynamicEffect>();
                m_effectPool.Add(atlasUrl, objPool);
            }
            objPool.Add(effect);
        }

        /// <summary>
        /// Effects already disposed are skipped. The dictionaries are then replaced, not cleared,
        /// so old references no longer reach the pools.
        /// </summary>
        public static void clearAll()
        {
            foreach (KeyValuePair<String, DynamicEffect> pair in m_baseList)
            {
                if (!pair.Value.disposed)
                {
                    pair.Value.dispose();
                }
            }
            foreach (KeyValuePair<String, List<DynamicEffect>> pair in m_effectPool)
            {
                foreach (DynamicEffect eff in pair.Value)
                {
                    if (!eff.disposed)
                    {
                        eff.dispose();
                    }
                }
            }
            m_baseList = new Dictionary<string, DynamicEffect>();
            m_effectPool = new Dictionary<string, List<DynamicEffect>>();
        }

        /// <summary>
        /// Applies the flip scale now if the clip already exists, otherwise once it is created.
        /// </summary>
        internal void setMovieClip(WMovieClip mc)
        {
            this.m_mc = mc;
            mc.standaloneDepth = 4;
            this.addChild(mc);
            if (mc.created)
            {
                _onEffectCreated(m_mc, true);
            }
            else
            {
                mc.addCreatedListener(_onEffectCreated);
            }
        }

        public Boolean created
        {
            get
            {
                if (m_mc == null) return false;
                return m_mc.created;
            }
        }

        private void _onEffectCreated(WMovieClip mc, Object objParams = null)
        {
            mc.scaleX = m_bFlip ? -1 : 1;
        }

        /// <summary>
        /// Returns false without registering when the clip is already created, so the caller must
        /// act at once in that case.
        /// </summary>
        public Boolean addCreatedListener(WMovieClip.CreatedDelegate listener, Object objParam = null)
        {
            if (created)
            {
                return false;
            }
            m_mc.addCreatedListener(listener, objParam);
            return true;
        }

        public WMovieClip getMC()
        {
            return m_mc;
        }

        /// <summary>
        /// The clip name travels as the listener parameter, so _onMCCreated gets it whether it runs
        /// now or later.
        /// </summary>
        public void playClip(String clip, Boolean endTopoo = false)
        {
            m_isAutoRecycle = endTopoo;
            if (m_mc.created)
            {
                _onMCCreated(m_mc, clip);
            }
            else
            {
                m_mc.addCreatedListener(_onMCCreated, clip);
            }
        }

        private void _onMCCreated(WMovieClip mc, Object objParams = null)
        {
            String clip = (String)objParams;
            WClip c = m_mc.getClip(clip);
            m_mc.playClip(clip);
            UIWidget widget = m_mc.GetComponent<UIWidget>();
            widget.width = c.adjustWidth;
            widget.height = c.adjustHeight;
            // The offset is mirrored with the flip. For example, offsetX 10 puts the clip at x -10
            // unflipped and +10 flipped.
            if (flip)
            {
                m_mc.x = c.offsetX;
            }
            else
            {
                m_mc.x = -c.offsetX;
            }
            m_mc.y = -c.offsetY;
            if (m_isAutoRecycle)
            {
                // The action on the clip's last frame hides the effect, stops it and returns it to
                // the pool.
                m_mc.currentClip.addFrameAction(m_mc.currentClip.totalFrames, endRecycleTopool);
            }
        }

        private void endRecycleTopool(object objParam)
        {
            visible = false;
            m_mc.stop();
            RecycleEffect(this);
        }

        public void recycle()
        {
            visible = false;
            m_mc.stop();
            RecycleEffect(this);
        }

        public void reset()
        {
        }

        internal DynamicEffect clone()
        {
            // Instantiate on a component copies its whole GameObject and returns the copy's
            // DynamicEffect.
            Object obj = UnityEngine.Object.Instantiate(this);
            DynamicEffect clone = (DynamicEffect)obj;
            return clone;
        }

        public Boolean flip
        {
            get { return m_bFlip; }
            set
            {
                m_bFlip = value;
                if (m_mc != null)
                {
                    m_mc.scaleX = value ? -1 : 1;
                }
            }
        }
    }
}

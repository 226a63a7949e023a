/*
 * Works as a static sound helper. The constants are resource paths, playSE plays a one-shot clip
 * at the world origin unless effects are muted, and muteBGM forwards to the registered background
 * AudioSource.
 */
using UnityEngine;

namespace game.common.consts {
	public class SE {
		private const string author = "此软件由Example Studio开发，未授权不可使用";
		public const string BGM = "snd/bgm";
		public const string CLICK = "snd/click";
		public const string CRIT = "snd/crit";
		public const string HIT = "snd/hit";
		public const string CAST = "snd/cast";
		public const string BLESS = "snd/bless";
		public const string ATTACK = "snd/attack";
		public const string ADD_HP = "snd/addHp";
		public const string PET_UPGRADE = "snd/pet_upgrade";
		public const string STRENGTH = "snd/strength";
		public static void playSE(string res) {
			if (m_bMuteSE) {
				return;
			}
			// Loads from Resources on every call, with no caching.
			AudioClip ac = Resources.Load<AudioClip> (res);
			AudioSource.PlayClipAtPoint (ac, Vector3.zero);
		}
		
		public static void playSE(AudioClip ac) {
			if (m_bMuteSE) {
				return;
			}
			AudioSource.PlayClipAtPoint (ac, Vector3.zero);
		}

		public static bool muteSE {
			get {
				return m_bMuteSE;
			} set {
				m_bMuteSE = value;
			}
		}
		
		public static bool muteBGM {
			get {
				return m_bMuteBGM;
			} set {
				m_bMuteBGM = value;
				// The mute state is kept even before a source is registered, and setBGMAudio
				// applies it when one arrives.
				if (m_adsBGM != null) {
					m_adsBGM.mute = value;
				}
			}
		}
		
		public static void setBGMAudio(AudioSource ados) {
			// ados must not be null; its mute is synced at once.
			m_adsBGM = ados;
			m_adsBGM.mute = m_bMuteBGM;
		}
		
		static private AudioSource m_adsBGM;
		
		static private bool m_bMuteSE;
		static private bool m_bMuteBGM;
	}
}

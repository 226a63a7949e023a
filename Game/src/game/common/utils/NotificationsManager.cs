/*
 * Lazily creates one shared instance. Instance raises m_bBuildabled only around its own
 * construction, so calling the constructor anywhere else throws, and the constructor stores itself
 * as the instance before running _init.
 */
using UnityEngine;
using System;
using teltabex.mvc;
using teltabex.assistants;
using game.common.model;
using game.common.components;
using game.service.socket;

namespace game.common.utils {
	public class NotificationsManager {
		private const string author = "此软件由Example Studio开发，未授权不可使用";
		private static bool m_bBuildabled = false;
		private static NotificationsManager m_instance;

		private int m_nLastId = 0;

		public NotificationsManager () {
			if (m_bBuildabled) {
				m_instance = this;
				_init();
			} else {	
				throw new Exception ("NotificationsManager是单例模式，请使用NotificationsManager.Instance获取该实例！");
			}
		}

		public static NotificationsManager Instance {
			get {
				if (m_instance == null) {
					m_bBuildabled = true;
					m_instance = new NotificationsManager();
					m_bBuildabled = false;
				}
				return m_instance;
			}
		}

		private void _init() {
		}

		public void removeNotice(int id) {
			NGUIDebug.Log ("removeNotice:", id);
		}

		public void clearAll() {
		}

		public void stopAll() {
		}

		public void startAll() {
		}


		public void dispose() {
			NGUIDebug.Log ("NotificationsManager 释放资源");
		}
	}
}

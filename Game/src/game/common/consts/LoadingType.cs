/*
 * Defines three string constants naming loading display styles.
 */
using UnityEngine;

namespace game.common.consts {
    /**
	 * 此类存储loading对话框名字，主要用于在显示loading时，判断切换界面时让loading消失。
	 */
    public class LoadingType {
        public const string WAITING = "waiting";
        public const string COVER = "cover";
        public const string BAR = "bar";

        public LoadingType() {
        }
    }
}

namespace game.service.data {
	/**
	 * SOCKET通信传送数据
	 */
	public class SocketDataVO {
		/**
		 * 数据流信息
		 */
		public byte[] buffer;
		
	}

}

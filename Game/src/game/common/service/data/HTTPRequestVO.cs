namespace game.common.service.data {
	/**
	 * HTTP请求数据VO
	 */
	public class HTTPRequestVO {
		
		/**
		 * 请求命令
		 */
		public string command;
		
		/**
		 * 数据
		 */
		public object data;

	}

}

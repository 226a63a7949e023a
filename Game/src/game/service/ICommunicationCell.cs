namespace game.service
{
	/**
	 * 通信单元（HTTP与socket的请求单元）
	 */
	public interface ICommunicationCell
	{
	}
}

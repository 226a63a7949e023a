/*
 * Pairs a task's server status record with its config row.
 */
using teltabex.vo;
using game.modules.config.models.dbvo;
using game.service.data;

namespace game.modules.task.models.vo
{
	public class TaskInfoVO
	{
		//任务完成情况
		public StructTaskInfo TaskData;
		//任务数据库
		public CTaskSubVO CData;
		
		public TaskInfoVO()
		{
			
		}
	}
}

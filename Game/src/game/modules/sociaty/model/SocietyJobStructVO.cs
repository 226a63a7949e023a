/*
 * Holds two job numbers, a sprite name and three flags for up, down and remove, each set once by
 * the constructor from its matching argument.
 */
namespace game.modules.sociaty.model
{
	public class SocietyJobStructVO
	{
		public SocietyJobStructVO(int parmMyjob,int parmTargetjob,string parmSpname,bool parmUp,bool parmDown,bool parmRemove)
		{
			this.myJob = parmMyjob;
			this.targetJob = parmTargetjob;
			this.jobspName = parmSpname;
			this.up = parmUp;
			this.down = parmDown;
			this.remove = parmRemove;
		}
		
		public bool up;
		public bool down;
		public bool remove;
		public int myJob;
		public int targetJob;
		public string jobspName;
	}
}

/*
 * Pairs one bag entry's server-side instance data with its template data, position, origin and
 * derived display values.
 */
using game.service.data;
using game.modules.config.models.dbvo;
namespace game.modules.bag.model.vo
{
	public class BagItemVO
	{
		public enum EquipDataType
		{
			BAG = 0,ROLE,PET,OTHER_ROLE,TEMP
		}
		public int			position;
		public EquipDataType dataType;
		public SturctItemInfo info;
		public CEquipmentVO  cdata;
		public string        mainPropDesc;
		public int BlessValue;
	}
}

/*
 * Carries a selection request for a battle slot: the slot index, entries to leave out, the battle
 * type, and a callback that receives the chosen pet ID with that index and type and returns a
 * bool.
 */
using System.Collections.Generic;
using game.modules.roleModule.model;
using game.service.data;

namespace game.modules.roleModule.model.vo
{
    public class RoleSelectedGhostDataVO
    {
        public int index;
        public List<StructMatrix> exceptList=null;
        public RoleSelcetedBackDelegate callBack;
        public RoleModel.RoleBattleType battleType;
        public delegate bool RoleSelcetedBackDelegate(int petID, int index, RoleModel.RoleBattleType battleType);
    }
}

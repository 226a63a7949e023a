/*
 * Shows a six-slot battle layout of roles in one of two modes. Shown with true, it fills the slots
 * read-only from PalaistraModel's current matrix and roles, then returns. Otherwise it binds to
 * RoleModel's "PetMatrix", requests the player's layout, and fills the slots from the reply in
 * _onNewMatrix. In that mode cells can be dragged, with onEndDrag snapping each to the slot under
 * the drop point, and hide sends the occupied slots back through requestSetGhostMatrix. itemList
 * is indexed by slot position minus one, and posList holds each slot's screen centre in the same
 * order.
 */
using game.modules.roleModule.model;
using game.modules.roleModule.view.comp;
using game.service.data;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.mvc;
using game.modules.mainModule.model;
using game.modules.roleModule.model.vo;
using game.modules.palaistra.model;

namespace game.modules.roleModule.view
{
    public class RoleFightMatrixWindow : WWindow
    {
        public RoleFightMatrixWindow()
        {
        }

        #region behaviours

        protected override void Start()
        {
            base.Start();
        }

        #endregion

        /// <summary>
        /// Slot centres in itemList order: indices 0–2 are the right column (x 128), 3–5 the left
        /// (x -128), each top to bottom; built only on the player's own path of show.
        /// </summary>
        private Vector3[] posList;
        public RoleFightMatrixItemCell[] itemList;
        private RoleModel roleModel;
        private int m_lastFightIndex = -1;
        private int m_currentClickIndex;
        private int m_currentFightIndex;
        /// <summary>
        /// Cap shown as the second number of the count label; set from the player's level in show
        /// and left at 1 below level 1.
        /// </summary>
        private int m_maxNum = 1;
        /// <summary>
        /// When true, hide skips unbinding and saving.
        /// </summary>
        private bool m_other;
        public override void show(object param = null)
        {
            base.show(param);
            // param must be null or a bool, because any non-null value is cast with (bool).
            if (param != null && (bool)param)
            {
                m_other = true;
                getChildByName("Label").visible = false;
                getChildByName("txtFightCount").visible = false;
                PalaistraModel palaistraModel = mvcCharge.fetchModel<PalaistraModel>();
                foreach (StructMatrix matrix in palaistraModel.currentRoleMatrix)
                {
                    if (matrix.RoleId == 0)
                    {
                        continue;
                    }
                    foreach (RoleListVO roleInfo in palaistraModel.currentRoles)
                    {
                        if (roleInfo == null) continue;
                        if (matrix.RoleId == roleInfo.RoleId)
                        {
                            // MatrixPosition is 1-based, so position 1 fills itemList[0]; RoleId 0
                            // marks an empty slot, and the inner loop stops at the first role with
                            // a matching id.
                            itemList[matrix.MatrixPosition - 1].setData(roleInfo);
                            break;
                        }
                    }
                }
                foreach (RoleFightMatrixItemCell item in itemList)
                {
                    item.setOtherView();
                }
                _refreshFightText();
                // Returning here skips the binding and the level cap, so m_maxNum keeps whatever
                // value it already had.
                return;   
            }
            posList = new Vector3[6];
            posList[0] = new Vector3(128, 290, 0);
            posList[1] = new Vector3(128, 35, 0);
            posList[2] = new Vector3(128, -220, 0);
            posList[3] = new Vector3(-128, 290, 0);
            posList[4] = new Vector3(-128, 35, 0);
            posList[5] = new Vector3(-128, -220, 0);

            roleModel = mvcCharge.fetchModel<RoleModel>();
            // Bound before the request so the reply that updates PetMatrix reaches _onNewMatrix.
            roleModel.addDataBinding(_onNewMatrix, "PetMatrix");
            roleModel.requestGhostMatrix();

            // Bands are checked from the highest down and the first match wins: 70+ allows 6,
            // 50–69 allows 5, 35–49 allows 4, 15–34 allows 3, 1–14 allows 2; e.g. level 50 fails >
            // 69, passes > 49 and gets 5.
            if (roleModel.roleInfo.Level > 69)
            {
                m_maxNum = 6;
            }
            else if (roleModel.roleInfo.Level > 49)
            {
                m_maxNum = 5;
            }
            else if (roleModel.roleInfo.Level > 34)
            {
                m_maxNum = 4;
            }
            else if (roleModel.roleInfo.Level > 14)
            {
                m_maxNum = 3;
            }
            else if (roleModel.roleInfo.Level >= 1)
            {
                m_maxNum = 2;
            }
        }

        public override void hide()
        {
            if (m_other)
            {
                base.hide();
                return;
            }
            roleModel.removeDataBinding(_onNewMatrix, "PetMatrix");
            var itemCellList = getAllMatrix();
            // A layout with no occupied slot is not sent.
            if (itemCellList.Count > 0)
            {
                roleModel.requestSetGhostMatrix(itemCellList);
            }
            base.hide();
        }

        /// <summary>
        /// Fills the cell for each non-empty server entry by matching RoleId against allRolesInfo;
        /// cells whose position is not in the layout keep what they held.
        /// </summary>
        private void _onNewMatrix(object objData)
        {
            foreach (StructMatrix matrix in roleModel.PetMatrix.MatrixInfo)
            {
                if (matrix.RoleId == 0)
                {
                    continue;
                }
                foreach (RoleListVO roleInfo in roleModel.allRolesInfo)
                {
                    if (roleInfo == null) continue;
                    if (matrix.RoleId == roleInfo.RoleId)
                    {
                        itemList[matrix.MatrixPosition - 1].setData(roleInfo);
                        break;
                    }
                }
            }
            _refreshFightText();
        }

        public void onClickItem(int matrixIndex, int fightIndex = 0)
        {
        }

        private bool clickItemCallback(int petID, int fightIndex)
        {
            StructPetFightFlg pet = roleModel.allGhostsOnPetID[petID];
            int templetID = pet.PetTemletId;

            var itemCellList = getAllMatrixTemletId();
            foreach (fightObject item in itemCellList)
            {
                // A pet whose template already sits in a cell with a different fight index is
                // refused; a cell with the same fight index is not counted, so its pet can be
                // replaced by one of the same template.
                if (fightIndex != item.fightIndex && item.templateID == templetID)
                {
                    PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("已经有相同类型的元神出战了") + "[-]");
                    return false;
                }
            }

            pet.FightIndex = fightIndex;
            itemList[m_currentClickIndex - 1].setData(pet);
            StructMatrix matrix = new StructMatrix();
            matrix.MatrixPosition = m_currentClickIndex;
            matrix.RoleId = petID;
            matrix.FightIndex = fightIndex;
            // The entry is appended; entries already in the list for the same position remain.
            roleModel.PetMatrix.MatrixInfo.Add(matrix);

            _refreshFightText();
            return true;
        }

        internal void onEndDrag(RoleFightMatrixItemCell item)
        {
            int index = getIndexByPosition(item.x, item.y);

            // Dropping on another slot swaps the two cells: each moves to the other's centre, and
            // their itemList entries and MatrixPosition values are exchanged.
            if (index != item.MatrixPosition && index != -1)
            {
                item.toTargetPosition(posList[index - 1]);
                RoleFightMatrixItemCell exChangeItem = itemList[index - 1];
                exChangeItem.toTargetPosition(posList[item.MatrixPosition - 1]);
                exChangeItem.MatrixPosition = item.MatrixPosition;

                //交换缓存坐标
                itemList[index - 1] = item;
                // item.MatrixPosition still holds the old slot here; updating it before this line
                // would put exChangeItem into the drop slot.
                itemList[item.MatrixPosition - 1] = exChangeItem;
                item.MatrixPosition = index;
            }
            else
            {
                item.toTargetPosition(posList[item.MatrixPosition - 1]);
            }
        }

        private void _refreshFightText()
        {
            // Counts occupied cells against m_maxNum, e.g. three filled cells at level 40 read
            // 3/4.
            this.getChildComponentByName<UILabel>("txtFightCount").text = WLanguage.getText("上阵人数：{0}/{1}", getAllMatrix().Count, m_maxNum);
        }

        /// <summary>
        /// One entry per occupied cell, used both for the label count and for the layout sent on
        /// hide.
        /// </summary>
        private System.Collections.Generic.List<StructMatrix> getAllMatrix()
        {
            System.Collections.Generic.List<StructMatrix> allMatrix = new System.Collections.Generic.List<StructMatrix>();
            foreach (RoleFightMatrixItemCell item in itemList)
            {
                if (!item.isEmpty)
                {
                    StructMatrix matrix = new StructMatrix();
                    matrix.RoleId = item.roleID;
                    matrix.MatrixPosition = item.MatrixPosition;
                    matrix.FightIndex = item.FightIndex;
                    allMatrix.Add(matrix);
                }
            }
            return allMatrix;
        }

        /// <summary>
        /// Fight index and template id of an occupied cell, for the same-template check in
        /// clickItemCallback.
        /// </summary>
        class fightObject
        {
            public int fightIndex;
            public int templateID;
        }

        private System.Collections.Generic.List<fightObject> getAllMatrixTemletId()
        {
            System.Collections.Generic.List<fightObject> arr = new System.Collections.Generic.List<fightObject>();
            foreach (RoleFightMatrixItemCell item in itemList)
            {
                if (!item.isEmpty)
                {
                    fightObject m;
                    m = new fightObject();
                    m.fightIndex = item.FightIndex;
                    m.templateID = item.templateID;
                    arr.Add(m);
                }
            }
            return arr;
        }

        /// <summary>
        /// Maps a drop point to a 1-based slot: x in (-266, 0) is the left column 4–6, x in (-1,
        /// 266) the right column 1–3, and y in (126, 383), (-127, 127), (-383, -126) picks top,
        /// middle, bottom; e.g. (100, 0) gives 2, whose centre is posList[1]; anything else gives
        /// -1.
        /// </summary>
        public int getIndexByPosition(float x, float y)
        {
            // Neighbouring ranges overlap by one unit and the first test wins, so x = -0.5 counts
            // as left and y = 126.5 as top.
            if (x > -266 && x < 0)
            {
                if (y < 383 && y > 126)
                {
                    return 4;
                }
                else if (y < 127 && y > -127)
                {
                    return 5;
                }
                else if (y < -126 && y > -383)
                {
                    return 6;
                }
            }
            else if (x > -1 && x < 266)
            {
                if (y < 383 && y > 126)
                {
                    return 1;
                }
                else if (y < 127 && y > -127)
                {
                    return 2;
                }
                else if (y < -126 && y > -383)
                {
                    return 3;
                }
            }
            return -1;
        }
    }
}

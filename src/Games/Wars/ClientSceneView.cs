/*
 * Battle scene view. Init creates a RootUnit object and one BuildCellAgent for each stage build
 * cell config, and registers each cell's data in scene data, so the agent and scene data share one
 * BuildCellData. SelectBuildCell stores the player's choice, which tower building reads. Destroy
 * removes RootUnit together with every cell and unit object parented under it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 战斗场景: 单位和造塔格子的对象都在 RootUnit 下; 选中的格子
    /// </summary>
    public class ClientSceneView : AbstractWarScene
    {
        public Transform RootUnit;
        /// <summary>
        /// Cells are kept in stage config order and are searched by uid and by occupant.
        /// </summary>
        private List<BuildCellAgent> buildCellList = new List<BuildCellAgent>();
        /// <summary>
        /// Null until a cell is picked.
        /// </summary>
        private BuildCellAgent selectBuildCell;

        public void Init()
        {
            RootUnit = new GameObject("RootUnit").transform;
            foreach (StageBuildCellConfig config in room.stageConfig.buildCellList)
            {
                BuildCellData cell = new BuildCellData();
                // The config id becomes the uid that selection and scene data use.
                cell.uid = config.id;
                cell.position = config.position;
                cell.rotation = config.rotation;
                room.sceneData.AddBuildCell(cell);
                BuildCellAgent agent = new GameObject("BuildCell_" + cell.uid).AddComponent<BuildCellAgent>();
                agent.transform.SetParent(RootUnit);
                agent.transform.position = cell.position;
                // The agent and scene data reference the same BuildCellData object, so a change of
                // occupant is visible through both.
                agent.buildCellData = cell;
                agent.room = room;
                buildCellList.Add(agent);
            }
        }

        public List<BuildCellAgent> GetBuildCellList()
        {
            return buildCellList;
        }

        /// <summary>玩家点中了格子 uid</summary>
        public void SelectBuildCell(int uid)
        {
            // Find returns null for an unknown uid, which clears the selection.
            selectBuildCell = buildCellList.Find(m => m.uid == uid);
        }

        public BuildCellAgent GetSelectBuildCell()
        {
            return selectBuildCell;
        }

        public UnitAgent GetUnit(int uid)
        {
            UnitData unit = room.sceneData.GetUnit(uid);
            // Returns null for an unknown uid instead of failing on the missing unit.
            return unit == null ? null : unit.unitAgent;
        }

        public void Destroy()
        {
            Object.Destroy(RootUnit.gameObject);
        }
    }
}

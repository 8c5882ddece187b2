/*
 * Checks that a stage built in the stage editor, once saved as JSON, loads into a room that
 * matches the stage shipped with the game. Edit fills the editor's StageConfig. The test then
 * writes that config as stage_101.json under a temporary asset root and enters stage 101 from
 * there. It compares the loaded config and the built scene against the shipped config and against
 * the values set in Edit.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Games.Wars;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>The stage editor edits the stage file's StageConfig; the file it saves is what the room loads.</summary>
    public class StageEditorTests
    {
        static Vector3 V(float x, float y, float z)
        {
            return new Vector3(x, y, z);
        }

        /// <summary>Stage 101 as a designer lays it out in the editor: its route, build cells, mainbase, region and waves.</summary>
        static void Edit(StageConfig stage)
        {
            stage.stageId = 101;
            stage.sceneName = "War";
            stage.gameTime = 300;
            stage.energy = 100;
            stage.energyMax = 500;
            stage.energyRecover = 5;
            // Route 1 runs from z = -30 to z = 20, and every wave unit below refers to it by
            // routeId.
            stage.routeList.Add(new StageRouteConfig { routeId = 1, path = new List<Vector3> { V(0, 0, -30), V(0, 0, 0), V(0, 0, 20) } });
            stage.buildCellList.Add(new StageBuildCellConfig { id = 1, position = V(4, 0, -6), rotation = V(0, 180, 0) });
            stage.buildCellList.Add(new StageBuildCellConfig { id = 2, position = V(-4, 0, 6), rotation = V(0, 180, 0) });
            var mainbase = new StageMainbaseConfig { legionId = 1, position = V(0, 0, 22), rotation = V(0, 180, 0) };
            mainbase.unit.unitId = 6001;
            mainbase.unit.name = "大本营";
            stage.mainbaseList.Add(mainbase);
            stage.regionList.Add(new RegionData { legionId = 1, position = V(-10, 0, 22), radius = 4 });
            // Wave 1 sends 3 units and wave 2 sends 2 + 1, a total of 6 monsters.
            var wave1 = new StageWaveConfig { readyTime = 3 };
            wave1.unitList.Add(new StageWaveUnitConfig { unitId = 2001, num = 3, routeId = 1, interval = 1 });
            var wave2 = new StageWaveConfig { readyTime = 10 };
            wave2.unitList.Add(new StageWaveUnitConfig { unitId = 2001, num = 2, routeId = 1, interval = 2 });
            wave2.unitList.Add(new StageWaveUnitConfig { unitId = 2002, num = 1, routeId = 1, interval = 0 });
            stage.waveList.Add(wave1);
            stage.waveList.Add(wave2);
        }

        [Fact]
        public void TheStageSavedFromTheEditorGivesTheRoomTheShippedStage()
        {
            Host.NewScene();
            // The controller brings the StageEditorConfig it requires.
            StageEditorConfig editor = new GameObject("Stage").AddComponent<StageEditorConfigCtl>().GetComponent<StageEditorConfig>();
            Edit(editor.stageConfig);
            // The shipped stage is read before the asset root is swapped, so it comes from the
            // normal assets. Both sides of the later comparison use ToJson with the same second
            // argument.
            string shipped = HJsonUtility.ToJson(WarRoom.LoadStageConfig(101), false);

            // A random directory name keeps repeated or concurrent runs from sharing a stage file.
            string root = Path.Combine(Path.GetTempPath(), "GamesTests-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "Config", "Stage"));
            File.WriteAllText(Path.Combine(root, "Config", "Stage", "stage_101.json"), HJsonUtility.ToJson(editor.stageConfig, true));
            // The old root is restored in the finally block, so a failing EnterPVE cannot leave
            // later code reading from a deleted directory.
            string oldRoot = Engine.AssetRoot;
            Engine.AssetRoot = root;
            WarRoom room;
            try
            {
                var data = new WarEnterPVEData { stageId = 101 };
                data.legionList.Add(new WarEnterPVELegionData());
                War.EnterPVE(data);
                room = War.currentRoom;
            }
            finally
            {
                Engine.AssetRoot = oldRoot;
                // The directory is deleted before the asserts, so everything they check must
                // already have been loaded during EnterPVE.
                Directory.Delete(root, true);
            }

            try
            {
                Assert.Equal(shipped, HJsonUtility.ToJson(room.stageConfig, false));
                // The build cell uids are the ids 1 and 2 given in Edit, in list order.
                Assert.Equal(new[] { 1, 2 }, room.clientSceneView.GetBuildCellList().Select(m => m.uid));
                Assert.Equal(V(-4, 0, 6), room.sceneData.GetBuildCell(2).position);
                UnitData mainbaseUnit = room.sceneData.GetUnitList(true, false).Single(m => m.buildType == UnitBuildType.Mainbase);
                Assert.Equal(6001, mainbaseUnit.unitId);
                Assert.Equal(V(0, 0, 22), mainbaseUnit.unitAgent.transform.position);
                // 3 from wave 1 plus 2 + 1 from wave 2 gives 6.
                Assert.Equal(6, room.monsterAllCount);
            }
            finally
            {
                // The room is left even when an assert fails, so the next test does not start
                // inside this war.
                War.Exit();
            }
        }
    }
}

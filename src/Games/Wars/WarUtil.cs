/*
 * Extension helpers for UnitData: sorting a list by distance to a unit or point, the distance
 * between two units, and a point between two units.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using com.daldaro;
using Assets.Scripts.Utils;

namespace Games.Wars {
    public static class WarUtil {

        /// <summary>
        /// 对unit列表以距离结果进行排序（由大到小）
        /// </summary>
        public static void SortByDistance(this List<UnitData> unitList, UnitData unit) {
            SortByDistance(unitList, unit.position);
        }

        public static void SortByDistance(this List<UnitData> unitList, Vector3 point) {
            // The comparer returns -1 when a is farther, so the farthest unit comes first;
            // distances 2, 5, 1 sort to 5, 2, 1. List.Sort is not stable, so units at equal
            // distance may swap places.
            unitList.Sort((UnitData a, UnitData b) => {
                float aDis = Vector3.Distance(point, a.position);
                float bDis = Vector3.Distance(point, b.position);

                if (aDis > bDis) {
                    return -1;
                } else if (aDis < bDis) {
                    return 1;
                } else {
                    return 0;
                }
            });
        }

        /// <summary>
        /// 获取从from到to,distance距离的一个点
        /// </summary>
        public static Vector3 Point(this UnitData from, UnitData to, float distance) {
            return HMath.Point(from.position, to.position, distance);
        }

        /// <summary>
        /// Full 3D distance between the units' positions, including height.
        /// </summary>
        public static float Distance(this UnitData from, UnitData to) {
            return Vector3.Distance(from.position, to.position);
        }
    }
}

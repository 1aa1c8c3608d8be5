/*
 * Level text data: a format string and the current and next stat strings.
 */
using System;
using UnityEngine;

namespace Velravex.Ui {
    public struct LevelDescription {
        public String DescriptionFormat;
        public String CurrentLevelStat;
        public String NextLevelStat;

    }
}

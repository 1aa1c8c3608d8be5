/*
 * Death-sequence step that marks itself executed and creates a UI data entity flagged as room
 * complete.
 */
using System;
using UnityEngine;
using Velravex.Ui;

namespace Velravex
{
    [Serializable]
    public class ShowStageClearAction : BossDeathSequenceAction
    {
        public override void Execute()
        {
            base.Execute();
            
            Contexts.sharedInstance.ui.CreateUiDataEntity().isUiRoomComplete = true;
        }
    }
}

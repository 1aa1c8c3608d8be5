/*
 * Decorator that lets its child run at most once per activation, and only while the shared
 * canExecute flag is true. alreadyExecuted is set when the child finishes and cleared in OnEnd.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskDescription("Will execute child task if bool 'canExecute' is set to true")]
    public class BoolEvaluator : Decorator
    {
        [SerializeField] private SharedBool canExecute;
        private bool alreadyExecuted;

        public override bool CanExecute()
        {
            return !alreadyExecuted && canExecute.Value;
        }

        public override void OnChildExecuted(TaskStatus childStatus)
        {
            alreadyExecuted = true;
        }

        public override void OnEnd()
        {
            alreadyExecuted = false;
        }
    }
}

/*
 * Base step run by CProcess: Init sets E_Start and calls the Start hook, Execute forwards to
 * OnExecute, and Finish sets E_End, raises finishEvent with processData, then calls OnFinish.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    public class TaskProcess : IProcess
    {
        public Action<TaskProcessData> finishEvent;

        protected TaskProcessData processData;

        public ProcessState state { get; set; }

        public void Init()
        {
            state = ProcessState.E_Start;
            Start();
        }

        public virtual void Start()
        {
        }

        public void Execute()
        {
            OnExecute();
        }

        public virtual void OnExecute()
        {
        }

        public void Finish()
        {
            // Set before the event, so CProcess sees E_End on its next Update.
            state = ProcessState.E_End;

            if (finishEvent != null)
            {
                finishEvent(processData);
            }

            OnFinish();
        }

        public virtual void OnFinish()
        {
        }
    }

    public class TaskProcessData
    {
    }
}

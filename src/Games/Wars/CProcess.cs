/*
 * Runs queued TaskProcess steps one at a time. Enqueue initializes each step, Start takes the
 * first one off the queue, and each Update executes the current step until it reports E_End. When
 * a step ends with the queue empty, Finsh marks the whole run finished and drops the remaining
 * steps, after which Start does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    public class CProcess
    {
        public Queue<TaskProcess> processQueues = new Queue<TaskProcess>();
        private bool isStart;
        private bool isFinish;

        private int curProcessCount;
        private TaskProcess curProcess;

        public void Start()
        {
            if (isFinish) return;

            if (curProcess != null) return;

            curProcessCount = 0;

            if (processQueues.Count > 0)
            {
                curProcess = processQueues.Dequeue();
            }
        }

        public void Enqueue(TaskProcess process)
        {
            process.Init();
            processQueues.Enqueue(process);
        }

        public bool IsFinished
        {
            get { return isFinish; }
        }

        public void Update()
        {
            if (curProcess == null) return;

            // A step that ended is swapped for the next without executing it this frame, so the
            // new step's first Execute comes on the following Update.
            if (curProcess.state == ProcessState.E_End)
            {
                if (processQueues.Count > 0)
                {
                    curProcessCount++;
                    curProcess = processQueues.Dequeue();
                }
                else
                {
                    // 执行完成以后，应该退出
                    Finsh();
                }

                return;
            }

            curProcess.Execute();
        }

        public void Finsh()
        {
            isFinish = true;
            processQueues.Clear();
            curProcess = null;
        }
    }
}

/*
 * Guide action that ends as soon as it starts or is skipped, so its step finishes without any
 * waiting.
 */
using UnityEngine;

namespace Games.Wars
{
    public class LGActionEnd : LGAction
    {
        public override void SetConfig(LGActionConfig config)
        {
            base.SetConfig(config);
            endType = StoryActionEndType.Call;
        }

        protected override void OnSkip()
        {
            End();
        }
        protected override void OnStart()
        {
            End();
        }
    }
}

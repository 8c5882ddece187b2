/*
 * A tutorial step that shows or hides a WarUI button group chosen by its config, then ends at
 * once.
 */
namespace Games.Wars
{
    public class LGActionUIShow : LGAction
    {
        private LGActionConfigSHowUI actionConfig;
        public override void SetConfig(LGActionConfig config)
        {
            base.SetConfig(config);
            this.actionConfig = (LGActionConfigSHowUI)config.config;
            this.endType = StoryActionEndType.Call;
        }
        protected override void OnSkip()
        {
            // Skipping runs the same show or hide, so the UI ends in the state the step asks for.
            this.OnStart();
        }
        protected override void OnStart()
        {
            WarUI.Instance.OnShowHideButton(this.actionConfig.uiType, this.actionConfig.indexOf, this.actionConfig.showUI);
            this.End();
        }
    }
}

/*
 * Keeps a pin toggle in step with SRDebug.Instance.IsProfilerDocked. A change to the toggle writes
 * the setting, and each enable marks the view dirty so that the next Update reads the setting back
 * into the toggle.
 */
using UnityEngine.UI;

namespace SRDebugger.UI.Tabs
{
    using Internal;
    using SRF;

    public class ProfilerTabController : SRMonoBehaviourEx
    {
        private bool _isDirty;

        [RequiredField] public Toggle PinToggle;

        protected override void Start()
        {
            base.Start();

            PinToggle.onValueChanged.AddListener(PinToggleValueChanged);

            Refresh();
        }

        private void PinToggleValueChanged(bool isOn)
        {
            SRDebug.Instance.IsProfilerDocked = isOn;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            _isDirty = true;
        }

        protected override void Update()
        {
            base.Update();
            if (_isDirty)
            {
                Refresh();
            }
        }


        private void Refresh()
        {
            // Setting isOn can fire onValueChanged, which writes the same value back to
            // IsProfilerDocked.
            PinToggle.isOn = SRDebug.Instance.IsProfilerDocked;
            _isDirty = false;
        }
    }
}

// Replacement for the SRDebugger debug panel and its SRF base classes: the panel's visibility and the profiler's dock switch.
using System;
using UnityEngine;

namespace SRF
{
    public abstract class SRMonoBehaviourEx : MonoBehaviour
    {
        protected virtual void Start()
        {
        }

        protected virtual void Update()
        {
        }

        protected virtual void OnEnable()
        {
        }

        protected virtual void OnDisable()
        {
        }
    }

    /// <summary>
    /// Nothing checks this attribute here, whereas SRF's SRMonoBehaviourEx checks marked fields in
    /// Awake and reports any left unset.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RequiredFieldAttribute : Attribute
    {
    }
}

namespace SRDebugger.Services
{
    public interface IDebugPanelService
    {
        /// <summary>Raised with the new visibility when the panel is shown or hidden.</summary>
        event Action<IDebugPanelService, bool> VisibilityChanged;

        bool IsVisible { get; set; }
    }

    public interface IDebugService
    {
        bool IsProfilerDocked { get; set; }
    }
}

namespace SRDebugger.Internal
{
    using SRDebugger.Services;

    public static class Service
    {
        class DebugPanelService : IDebugPanelService
        {
            bool visible;

            public event Action<IDebugPanelService, bool> VisibilityChanged;

            public bool IsVisible
            {
                get { return visible; }
                set
                {
                    if (visible == value)
                        return;
                    visible = value;
                    if (VisibilityChanged != null)
                        VisibilityChanged(this, value);
                }
            }
        }

        public static readonly IDebugPanelService Panel = new DebugPanelService();
    }
}

public static class SRDebug
{
    class DebugService : SRDebugger.Services.IDebugService
    {
        /// <summary>
        /// Only stores the flag, whereas SRDebugger docks or undocks its profiler panel.
        /// </summary>
        public bool IsProfilerDocked { get; set; }
    }

    public static readonly SRDebugger.Services.IDebugService Instance = new DebugService();
}

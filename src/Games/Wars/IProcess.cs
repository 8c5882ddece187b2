/*
 * Contract for a stepwise process with a settable state and Init, Execute and Finish steps.
 */
namespace Games.Wars
{
    /// <summary>一个分步执行的流程</summary>
    public interface IProcess
    {
        ProcessState state { get; set; }
        void Init();
        void Execute();
        void Finish();
    }
}

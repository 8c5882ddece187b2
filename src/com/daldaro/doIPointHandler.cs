using UnityEngine.EventSystems;

namespace com.daldaro
{
    /// <summary>
    /// 进入, 离开, 按下, 抬起, 点击
    /// </summary>
    public interface doIPointHandler : IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
    {
    }
}

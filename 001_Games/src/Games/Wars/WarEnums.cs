using UnityEngine;
namespace Games.Wars
{
}

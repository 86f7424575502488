// Stand-in for the Invector third-person controller: only the fields that the scripts set.
using UnityEngine;

namespace Invector
{
	public class vGameController : MonoBehaviour
	{
		public Transform spawnPoint;
	}
}

namespace Invector.CharacterController
{
	public class vCharacter : MonoBehaviour
	{
		public float currentHealth;
	}
}

// A stand-in for the Unity engine: only the members that the scripts call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class WaitForEndOfFrame
	{
	}

	public static class Random
	{
		public static float Range(float min, float max)
		{
			return min + System.Random.Shared.NextSingle() * (max - min);
		}
	}

	public class GameObject
	{
		public bool activeInHierarchy = true;

		public void SetActive(bool value)
		{
			activeInHierarchy = value;
		}

		/// <summary>
		/// Unity defers Start until just before the first Update, but this stub calls Start at
		/// once, right after Awake.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			foreach(string name in new[] { "Awake", "Start" }){
				typeof(T).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			}
			return component;
		}
	}

	public class MonoBehaviour
	{
		static List<IEnumerator> coroutines = new List<IEnumerator>();
		public Transform transform = new Transform();
		public bool enabled = true;

		/// <summary>
		/// Unity runs a new coroutine at once up to its first yield, but this stub only queues it
		/// for the next Frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			coroutines.Add(routine);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			coroutines.Remove(routine);
		}

		/// <summary>
		/// Unity calls the named method after the given seconds, but this body is empty, so nothing
		/// is ever called.
		/// </summary>
		public void Invoke(string method, float time)
		{
		}

		public void CancelInvoke(string method)
		{
		}

		public static void Frame()
		{
			// Unity honours yielded instructions such as WaitForEndOfFrame, but this stub ignores
			// them and resumes every routine on each Frame.
			foreach(IEnumerator routine in coroutines.ToArray()){
				if(!routine.MoveNext()){
					coroutines.Remove(routine);
				}
			}
		}
	}
}

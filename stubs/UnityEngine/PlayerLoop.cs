// Stand-in for Unity's player loop: once a frame it sends the loaded objects' scripts
// their messages in Unity's order (Awake, Main and Start to new scripts; Update;
// coroutine steps; OnTriggerEnter/OnTriggerExit; OnGUI). A script's exception is
// logged and the frame goes on, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
		static readonly HashSet<KeyValuePair<Collider, Collider>> touching = new HashSet<KeyValuePair<Collider, Collider>>();

		// Empties the scene for the next level.
		public static void Clear()
		{
			GameObject.scene.Clear();
			coroutines.Clear();
			touching.Clear();
		}

		public static void Frame()
		{
			Debug.logged.Clear();
			GUI.drawn.Clear();
			Time.time += Time.deltaTime;
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject o in GameObject.scene)
			{
				foreach (Component c in o.components)
				{
					if (c is MonoBehaviour)
					{
						scripts.Add((MonoBehaviour)c);
					}
					if (c is Collider)
					{
						colliders.Add((Collider)c);
					}
				}
			}
			IEnumerator[] waiting = coroutines.ToArray();
			coroutines.Clear();
			List<MonoBehaviour> fresh = scripts.FindAll(started.Add);
			// Awake is sent here, in the first frame after the script is added; Unity sends it
			// during AddComponent.
			fresh.ForEach(s => Send(s, "Awake"));
			fresh.ForEach(s => Send(s, "Main"));
			foreach (MonoBehaviour s in fresh)
			{
				IEnumerator routine = Send(s, "Start") as IEnumerator;
				if (routine != null)
				{
					Step(routine);
				}
			}
			scripts.ForEach(s => Send(s, "Update"));
			Array.ForEach(waiting, Step);
			Triggers(colliders);
			Event.current = Input.NextEvent();
			foreach (MonoBehaviour s in scripts)
			{
				// OnGUI runs once a frame here with a single event; Unity calls it once for each
				// event, layout and repaint included.
				GUI.Begin();
				Send(s, "OnGUI");
			}
			Input.EndFrame();
		}

		/// <summary>
		/// Each yield waits one frame whatever it yields; Unity honours values such as
		/// WaitForSeconds.
		/// </summary>
		static void Step(IEnumerator routine)
		{
			try
			{
				if (routine.MoveNext())
				{
					coroutines.Add(routine);
				}
			}
			catch (Exception e)
			{
				Fail(e);
			}
		}

		static void Triggers(List<Collider> colliders)
		{
			foreach (Collider trigger in colliders.FindAll(c => c.isTrigger))
			{
				foreach (Collider other in colliders)
				{
					KeyValuePair<Collider, Collider> pair = new KeyValuePair<Collider, Collider>(trigger, other);
					bool overlap = other != trigger && Physics.Overlap(trigger, other);
					if (overlap && touching.Add(pair))
					{
						SendAll(trigger.gameObject, "OnTriggerEnter", other);
					}
					else if (!overlap && touching.Remove(pair))
					{
						SendAll(trigger.gameObject, "OnTriggerExit", other);
					}
				}
			}
		}

		static void SendAll(GameObject target, string message, Collider other)
		{
			foreach (Component c in target.components.ToArray())
			{
				if (c is MonoBehaviour)
				{
					Send((MonoBehaviour)c, message, other);
				}
			}
		}

		// Calls the script's method of that name, with the argument where it takes one.
		static object Send(MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				return null;
			}
			try
			{
				return method.Invoke(script, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Fail(e.InnerException);
				return null;
			}
		}

		static void Fail(Exception e)
		{
			Debug.Log(e.GetType().Name + ": " + e.Message);
		}
	}
}

// Stand-in for the Unity engine (not Unity's code): the player loop that a host drives. Scenes are
// registered by name (their build index is the order of registration), each as a method that
// creates the scene's objects. A frame calls Start once on each new active MonoBehaviour, then
// Update on the active ones, then resumes the coroutines that are due, then carries out the
// destroys and the scene load that were asked for during the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public const float FrameSeconds = 1f / 60f;

		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Object> toDestroy = new List<Object>();
		static int sceneToLoad = -1;
		static KeyCode? keyPressed;
		static float scaledTime;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
		}

		/// <summary>Every object of the loaded scene, in the order of creation.</summary>
		public static IEnumerable<GameObject> Objects => objects;

		public static string SceneName => scenes[Application.loadedLevel].name;

		public static bool QuitRequested { get; internal set; }

		/// <summary>What the engine would print to its console: exceptions thrown by the scripts.</summary>
		public static List<string> Log { get; } = new List<string>();

		internal static KeyCode? KeyDown { get; private set; }

		/// <summary>Forgets every scene and object and sets the engine's state as at the program's start.</summary>
		public static void Reset()
		{
			scenes.Clear();
			Unload();
			Log.Clear();
			QuitRequested = false;
			Time.timeScale = 1f;
			AudioListener.volume = 1f;
			Application.loadedLevel = 0;
		}

		public static void AddScene(string name, Action build)
		{
			scenes.Add((name, build));
		}

		internal static int SceneIndex(string name)
		{
			return scenes.FindIndex(s => s.name == name);
		}

		/// <summary>Loads a scene at once: for the host, between frames.</summary>
		public static void LoadScene(string name)
		{
			Load(SceneIndex(name));
		}

		internal static void LoadAfterFrame(int index)
		{
			sceneToLoad = index;
		}

		public static void PressKey(KeyCode key)
		{
			keyPressed = key;
		}

		internal static void Register(GameObject obj)
		{
			objects.Add(obj);
		}

		internal static void Destroy(Object obj)
		{
			toDestroy.Add(obj);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Step(routine);
		}

		public static void RunFrame()
		{
			KeyDown = keyPressed;
			keyPressed = null;
			scaledTime += Time.deltaTime;

			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.started).ToList())
			{
				if (!behaviour.destroyed && behaviour.gameObject.activeInHierarchy)
				{
					behaviour.started = true;
					Call(behaviour.start);
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => b.started).ToList())
			{
				if (!behaviour.destroyed && behaviour.gameObject.activeInHierarchy)
					Call(behaviour.update);
			}
			foreach (Routine routine in routines.ToList())
			{
				if (routine.owner.destroyed)
					routines.Remove(routine);
				else if (routine.resumeAt <= scaledTime)
					Step(routine);
			}
			KeyDown = null;

			foreach (Object obj in toDestroy.ToList())
				DestroyNow(obj);
			toDestroy.Clear();
			if (sceneToLoad >= 0)
				Load(sceneToLoad);
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return objects.SelectMany(o => o.Components).OfType<MonoBehaviour>();
		}

		// An exception is logged and ends only the method or coroutine that threw it, as in the engine.
		static void Call(Action method)
		{
			try
			{
				method?.Invoke();
			}
			catch (Exception e)
			{
				Report(e);
			}
		}

		static void Step(Routine routine)
		{
			bool more;
			try
			{
				more = routine.body.MoveNext();
			}
			catch (Exception e)
			{
				Report(e);
				more = false;
			}
			if (!more)
			{
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.resumeAt = scaledTime + (wait is null ? 0f : wait.seconds);
		}

		static void Report(Exception e)
		{
			Log.Add(e.ToString());
			Console.Error.WriteLine(e);
		}

		static void DestroyNow(Object obj)
		{
			if (!(obj is GameObject gameObject) || obj.destroyed)
				return;
			while (gameObject.transform.childCount > 0)
				DestroyNow(gameObject.transform.GetChild(0).gameObject);
			gameObject.transform.parent = null;
			objects.Remove(gameObject);
			MarkDestroyed(gameObject);
		}

		static void MarkDestroyed(GameObject gameObject)
		{
			gameObject.destroyed = true;
			foreach (Component component in gameObject.Components)
				component.destroyed = true;
		}

		static void Unload()
		{
			foreach (GameObject obj in objects)
				MarkDestroyed(obj);
			objects.Clear();
			routines.Clear();
			toDestroy.Clear();
			sceneToLoad = -1;
			keyPressed = null;
		}

		static void Load(int index)
		{
			Unload();
			Application.loadedLevel = index;
			scenes[index].build();
		}
	}
}

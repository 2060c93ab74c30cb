// Stand-in du moteur Unity : Unity ne tourne pas ici. Seulement ce que les scripts de src/ appellent,
// plus le peu dont le player (player/) a besoin pour les faire tourner : l'état actif d'un GameObject,
// si un VideoPlayer joue, l'avance des coroutines, l'horloge du moteur, les demandes de LoadScene et de Quit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).conserve = true;
        }
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;
        public bool conserve; // passé par DontDestroyOnLoad : survit au chargement d'une scène
        readonly List<Component> composants = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public void SetActive(bool value) { activeSelf = value; }

        public Component AddComponent(Type componentType)
        {
            var composant = (Component)Activator.CreateInstance(componentType);
            composant.gameObject = this;
            composants.Add(composant);
            return composant;
        }

        public T GetComponent<T>() { return composants.OfType<T>().FirstOrDefault(); }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component
    {
        class Coroutine
        {
            public string nom;
            public IEnumerator routine;
            public float reprise;
        }

        readonly List<Coroutine> coroutines = new List<Coroutine>();

        // Lance la méthode IEnumerator de ce nom et la déroule tout de suite jusqu'à son premier yield.
        public void StartCoroutine(string methodName)
        {
            var methode = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var coroutine = new Coroutine { nom = methodName, routine = (IEnumerator)methode.Invoke(this, null) };
            coroutines.Add(coroutine);
            Avancer(coroutine);
        }

        public void StopCoroutine(string methodName) { coroutines.RemoveAll(c => c.nom == methodName); }

        public void StopAllCoroutines() { coroutines.Clear(); }

        // Appelé par le player après l'Update de chaque frame : reprend les coroutines dont l'attente est finie.
        public void AvancerCoroutines()
        {
            foreach (var coroutine in coroutines.ToArray())
            {
                if (coroutines.Contains(coroutine) && Time.time >= coroutine.reprise)
                {
                    Avancer(coroutine);
                }
            }
        }

        void Avancer(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
                return;
            }
            var attente = coroutine.routine.Current as WaitForSeconds;
            coroutine.reprise = Time.time + (attente == null ? 0 : attente.secondes);
        }
    }

    public class WaitForSeconds
    {
        public readonly float secondes;

        public WaitForSeconds(float seconds) { secondes = seconds; }
    }

    // Horloge du moteur, en secondes : c'est le player (ou un test) qui la fait avancer.
    public static class Time
    {
        public static float time;
    }

    public class RenderTexture : Object
    {
        public void Release() { } // rien à libérer ici
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    // Valeurs gardées dans PlayerPrefs.txt (lignes clé=valeur) du dossier courant : lu au premier usage, réécrit à chaque SetString.
    public static class PlayerPrefs
    {
        const string FICHIER = "PlayerPrefs.txt";
        static Dictionary<string, string> valeurs;

        static Dictionary<string, string> Valeurs()
        {
            if (valeurs == null)
            {
                valeurs = new Dictionary<string, string>();
                if (File.Exists(FICHIER))
                {
                    foreach (var ligne in File.ReadAllLines(FICHIER))
                    {
                        int egal = ligne.IndexOf('=');
                        if (egal > 0) valeurs[ligne.Substring(0, egal).Trim()] = ligne.Substring(egal + 1).Trim();
                    }
                }
            }
            return valeurs;
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue)
        {
            return Valeurs().TryGetValue(key, out var valeur) ? valeur : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Valeurs()[key] = value;
            File.WriteAllLines(FICHIER, valeurs.Select(v => v.Key + "=" + v.Value));
        }
    }

    public enum ScreenOrientation { Portrait }

    public static class Screen
    {
        public static ScreenOrientation orientation;
        public static bool autorotateToPortrait;

        public static void SetResolution(int width, int height, bool fullscreen) { }
    }

    public static class Application
    {
        public static bool quitter; // lu par le player, qui s'arrête

        public static void Quit() { quitter = true; }
    }
}

namespace UnityEngine.Video
{
    public class VideoClip : Object { }

    public class VideoPlayer : Object
    {
        public VideoClip clip;
        public bool isLooping;
        public RenderTexture targetTexture;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = clip != null; }

        public void Stop() { isPlaying = false; }
    }
}

namespace UnityEngine.UI
{
    public class Slider : Object
    {
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string sceneDemandee; // chargée par le player à la fin de la frame

        public static void LoadScene(string sceneName) { sceneDemandee = sceneName; }
    }
}

// La part du player Unity : les scènes (une table, aucun fichier de scène), le remplissage des champs publics
// comme l'inspecteur d'une scène, les frames (Start, Update, coroutines), les touches et l'écran.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;

public class Lecteur
{
    public static readonly Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]>
    {
        ["startv2"] = new[] { typeof(start), typeof(start_gauche), typeof(start_centre), typeof(start_droite) },
        ["gauche1"] = new[] { typeof(client), typeof(sliderbacktobegin) },
        ["centre1"] = new[] { typeof(client), typeof(sliderbacktobegin) },
        ["droite1"] = new[] { typeof(client), typeof(sliderbacktobegin) },
        ["standealone"] = new[] { typeof(clientstandealone), typeof(sliderbacktobegin) },
    };

    const BindingFlags PUBLIC = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly; // les membres du script, pas ceux de MonoBehaviour
    const BindingFlags TOUTES = PUBLIC | BindingFlags.NonPublic;

    public List<MonoBehaviour> scene = new List<MonoBehaviour>();
    public readonly List<MonoBehaviour> conserves = new List<MonoBehaviour>(); // passés par DontDestroyOnLoad
    readonly List<MonoBehaviour> aDemarrer = new List<MonoBehaviour>();
    string dernierEcran;

    // Les scripts de la scène avant ceux qu'une autre scène a gardés.
    public IEnumerable<MonoBehaviour> Scripts => scene.Concat(conserves);

    public void ChargerScene(string nom)
    {
        conserves.AddRange(scene.Where(s => s.gameObject.conserve));
        scene = new List<MonoBehaviour>();
        foreach (var type in scenes[nom])
        {
            var script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
            foreach (var champ in type.GetFields(PUBLIC))
            {
                object valeur = null;
                if (champ.FieldType == typeof(GameObject)) valeur = new GameObject(champ.Name);
                if (champ.FieldType == typeof(VideoClip)) valeur = new VideoClip { name = champ.Name };
                if (champ.FieldType == typeof(Slider)) valeur = new Slider { name = champ.Name };
                if (champ.FieldType == typeof(VideoPlayer)) valeur = new VideoPlayer { name = champ.Name, targetTexture = new RenderTexture() };
                if (valeur != null) champ.SetValue(script, valeur);
            }
            scene.Add(script);
        }
        aDemarrer.AddRange(scene);
        Console.WriteLine("scene: " + nom);
    }

    // Une frame : la scène demandée par LoadScene à la fin de la précédente, Start des scripts nouveaux, Update, coroutines.
    public void Frame()
    {
        if (SceneManager.sceneDemandee != null)
        {
            string nom = SceneManager.sceneDemandee;
            SceneManager.sceneDemandee = null;
            ChargerScene(nom);
        }
        var nouveaux = aDemarrer.ToArray();
        aDemarrer.Clear();
        foreach (var script in nouveaux) Appeler(() => Methode(script, "Start")?.Invoke(script, null));
        foreach (var script in Scripts.ToArray()) Appeler(() => Methode(script, "Update")?.Invoke(script, null));
        foreach (var script in Scripts.ToArray()) Appeler(script.AvancerCoroutines);
        string ecran = Ecran();
        if (ecran != dernierEcran) Console.WriteLine(ecran);
        dernierEcran = ecran;
    }

    // Les valeurs des champs publics des scripts : ce que l'inspecteur a rempli.
    static IEnumerable<object> Valeurs(IEnumerable<MonoBehaviour> scripts) => scripts.SelectMany(s => s.GetType().GetFields(PUBLIC).Select(c => c.GetValue(s)));

    static MethodInfo Methode(MonoBehaviour script, string nom) => script.GetType().GetMethod(nom, TOUTES, Type.EmptyTypes);

    // Une touche : le nom d'une méthode publique d'un script (ou script.méthode), ou « slide N » pour le Slider de la scène.
    public bool Toucher(string ligne)
    {
        var mots = ligne.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (mots.Length == 2 && mots[0] == "slide" && float.TryParse(mots[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float valeur))
        {
            var slider = Valeurs(scene).OfType<Slider>().FirstOrDefault();
            if (slider != null)
            {
                slider.value = valeur;
                return true;
            }
        }
        else if (mots.Length == 1)
        {
            var parties = mots[0].Split('.');
            string nom = parties[parties.Length - 1];
            foreach (var script in Scripts)
            {
                var methode = script.GetType().GetMethod(nom, PUBLIC, Type.EmptyTypes);
                if (methode != null && (parties.Length == 1 || parties[0] == script.GetType().Name))
                {
                    Appeler(() => methode.Invoke(script, null));
                    return true;
                }
            }
        }
        Console.WriteLine("touche inconnue: « " + ligne + " » (aucun script de la scène n'a cette méthode publique)");
        return false;
    }

    // Ce que montre l'écran : chaque VideoPlayer qui joue (player=clip), puis le nom de chaque GameObject actif.
    public string Ecran()
    {
        var valeurs = Valeurs(Scripts).ToList();
        var joue = valeurs.OfType<VideoPlayer>().Where(p => p.isPlaying).Select(p => p.name + "=" + p.clip.name);
        var actifs = valeurs.OfType<GameObject>().Where(o => o.activeSelf).Select(o => o.name);
        return string.Join(" ", new[] { "screen:" }.Concat(joue).Concat(actifs));
    }

    // Comme Unity : une exception d'un script est écrite, et la frame continue.
    static void Appeler(Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            var cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
            Console.WriteLine("exception: " + cause.GetType().Name + ": " + cause.Message);
        }
    }
}

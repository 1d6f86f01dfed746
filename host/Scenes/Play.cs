// The Main scene's play part (staff, header, text and sound), as the scene and prefab files would hold
// it: the Localize ids of the header's TextLocalize labels, the boss art of the stage prefabs, the
// staff prefab's hidden balloon and the looping sound of the stage music prefabs.
using UnityEngine;

public static partial class GameScenes
{
    static readonly string[] PlayMusic = { "Stage1_2", "Stage3_4", "Stage5", "Stage6", "Fever" };

    static partial void MainPlay()
    {
        // The header: lap count, PP and the caption of the sales meter; the PP label of HeaderExpLabel.
        var header = GameObject.Find("Header").transform;
        Label(header, "RepeatCount", "HeaderCompanyCount");
        Label(header, "BpLabel", "HeaderBp");
        Label(header, "SalesLabel", "HeaderSales");
        Label(header, "expLabel", "HeaderBp");

        // Each stage prefab's boss: normal and fever sprites, three each (front, blink half, blink).
        for (int stage = 1; stage <= 8; stage++)
        {
            var prefab = Resources.Load<Views.Stage>("Prefabs/Stage" + stage.ToString("00"));
            var boss = prefab.transform.Find("StageBoss").GetComponent<Views.StageBoss>();
            Set(boss, "sprites", PlaySprites("boss", 3));
            Set(boss, "feverSprites", PlaySprites("boss_fever", 3));
        }

        // The staff prefab's work balloon stays hidden until the staff is tapped.
        Resources.Load<Views.Staff>("Prefabs/Staff").transform.Find("Balloon").gameObject.SetActive(false);

        // The music prefabs: a PlayBgm whose sound prefab loops its clip.
        foreach (var name in PlayMusic)
        {
            var path = "Sounds/Bgm/" + name;
            var source = Resources.Load<PlayBgm>(path).transform.Find("soundPrefab").GetComponent<AudioSource>();
            source.clip = Resources.Load<AudioClip>(path);
            source.loop = true;
        }
    }

    static Sprite[] PlaySprites(string name, int count)
    {
        var sprites = new Sprite[count];
        for (int i = 0; i < count; i++)
        {
            sprites[i] = Sprite.Create(new Texture2D(100, 100), new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
            sprites[i].name = name + i;
        }
        return sprites;
    }
}

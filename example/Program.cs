/*
 * Builds a small scene in the stub engine, drives its components through SendMessage as the engine
 * would, and yields one text line per checkpoint, which the top-level loop prints. Play is an
 * iterator, so each part runs only when enumeration reaches it. Every call adds objects to the
 * same static scene list and sets the static master flag, and later calls see both.
 */
using System.Collections;
using System.Collections.Generic;
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;

foreach (var line in Scene.Play()) System.Console.WriteLine(line);

public static class Scene {
    public static IEnumerable<string> Play(int layer = 8, bool mine = true, bool master = true) {
        var prompt = new GameObject("Prompt").AddComponent<Text>();
        prompt.transform.parent = new GameObject("Message").transform;
        var bomb = new GameObject("Bomb");
        // The layer travels as the first instantiation datum; the player below is on layer 9, so
        // the default 8 differs from it and 9 matches it.
        bomb.AddComponent<PhotonView>().instantiationData = new object[] { layer };
        bomb.AddComponent<Renderer>();
        var b = bomb.AddComponent<Bomb>();
        b.redBombMaterial = new Material { name = "red" };
        b.blueBombMaterial = new Material { name = "blue" };
        bomb.SendMessage("Start");
        yield return $"bomb of layer {layer}: {b.renderer.material.name}";
        var player = new GameObject("Player") { tag = "Player", layer = 9 };
        player.AddComponent<PhotonView>().isMine = mine;
        var fps = player.AddComponent<FPSController>();
        // The collider is the one argument OnTriggerEnter receives.
        bomb.SendMessage("OnTriggerEnter", player.AddComponent<Collider>());
        bomb.SendMessage("Update");
        yield return $"prompt: '{prompt.text}', grabbed: {fps.grabbedObject?.gameObject.name}";
        bomb.transform.parent = player.transform;
        bomb.SendMessage("Update");
        yield return $"carried, prompt: '{prompt.text}'";
        // This is a static field, so it persists into any later Play call.
        PhotonNetwork.isMasterClient = master;
        bomb.SendMessage("Destroy");
        yield return $"Find sees the bomb after Destroy: {GameObject.Find("Bomb") == bomb}";
        var test = new GameObject("Test").AddComponent<Test>();
        new GameObject("Gun").AddComponent<Renderer>().transform.parent = test.transform;
        test.mats = new[] { new Material { name = "green" }, new Material { name = "yellow" } };
        test.bullet = new GameObject("Bullet").AddComponent<Rigidbody>();
        test.bullet.gameObject.AddComponent<Bullet>();
        // SendMessage hands back Start's return value; with no frame loop, the coroutine is
        // stepped by hand below.
        var shots = (IEnumerator)test.gameObject.SendMessage("Start");
        for (int i = 0; i < 3; i++) {
            shots.MoveNext();
            yield return $"{test.transform.GetChild(0).renderer.material.name}, {shots.Current}";
        }
        // Instantiate appends (Clone) to the name, and Find takes the newest match.
        var shot = GameObject.Find("Bullet(Clone)").GetComponent<Rigidbody>();
        yield return $"shooter: {shot.GetComponent<Bullet>().shooter.gameObject.name}, {shot.force}";
        var store = new StoreItems();
        yield return $"version {store.GetVersion()}, {store.GetCurrencies().Length} currencies, "
            + $"{store.GetCurrencyPacks().Length} packs, {store.GetCategories().Length} categories";
        foreach (var good in store.GetGoods()) yield return good.ToString();
    }
}

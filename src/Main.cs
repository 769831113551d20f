/*
 * Keeps one shared instance holding user data and a fixed table of level keys paired with data
 * objects, found by key or by data type name.
 */
using System;
using System.Collections.Generic;

public class Main {
    static Main main = new Main();
    UserData userData = new UserData();
    /// <summary>
    /// Keys and datas pair by index, so both arrays must keep the same length and order.
    /// </summary>
    string[] keys = { "Level1", "Level2" };
    object[] datas = {
        new SceneData { sceneName = "Desert", info = "Sand road" },
        new SceneData { sceneName = "City", info = "Night streets" }
    };
    public static Main Sington() { return main; }
    public List<string> GetKeysBySchema(string schema)
    {
        List<string> list = new List<string>();
        for (int i = 0; i < keys.Length; i++)
        {
            if (datas[i].GetType().Name == schema)
            {
                list.Add(keys[i]);
            }
        }
        return list;
    }
    public object GetData(string key)
    {
        // An unknown key gives index -1, and the array access then throws.
        return datas[Array.IndexOf(keys, key)];
    }
    public UserData GetUserData() { return userData; }
}

public class UserData {
    public string nowScene;
}

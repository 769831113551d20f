/*
 * Keeps a shared registry of observer components and notification names in parallel lists; posting
 * a name sends that method name to each matching observer's object with a Notification carrying
 * the sender.
 */
using System.Collections.Generic;
using UnityEngine;

public class NotificationCenter {
    public static NotificationCenter DefaultCenter = new NotificationCenter();
    List<Component> observers = new List<Component>();
    List<string> names = new List<string>();
    public void AddObserver(Component observer, string name)
    {
        // Duplicates are kept, so registering twice gives two deliveries per post.
        observers.Add(observer);
        names.Add(name);
    }
    public void PostNotification(Component sender, string name)
    {
        for (int i = 0; i < observers.Count; i++)
        {
            if (names[i] == name)
            {
                observers[i].SendMessage(name, new Notification { sender = sender });
            }
        }
    }
    public class Notification {
        public Component sender;
    }
}

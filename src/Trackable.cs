using UnityEngine;

/// <summary>
///   This class is the base class of all C# trackable types.
/// </summary>
public interface Trackable
{         
    // Getter method for the trackable type.
    TrackableType Type { get; }

    // Getter method for the trackable name.
    string Name { get; }

    //Getter method for the trackable ID
    int ID { get; }
}

/*
 * Adds data set name and path access to the editor trackable contract. SetDataSetPath reports its
 * outcome as a bool.
 */
using UnityEngine;

public interface IEditorDataSetTrackableBehaviour : IEditorTrackableBehaviour
{
    string DataSetName { get; }
    string DataSetPath { get; }
    bool SetDataSetPath(string dataSetPath);
}

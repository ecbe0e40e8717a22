/*
 * Editor multi-target contract: the data set members plus initialisation from a MultiTarget
 * object.
 */
using UnityEngine;

public interface IEditorMultiTargetBehaviour :
                           IEditorDataSetTrackableBehaviour,
                           IEditorTrackableBehaviour
{
    void InitializeMultiTarget(MultiTarget multiTarget);
}

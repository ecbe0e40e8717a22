/*
 * Declares the native tracking-engine calls as an interface, so callers work against these
 * signatures rather than a fixed implementation. Nearly every method takes numbers, strings or raw
 * IntPtr buffers and returns an int, so structured data crosses the boundary as unmanaged memory
 * that the caller lays out and reads back. The groups cover the camera device, data sets and their
 * trackables, image target building, virtual buttons, image and marker trackers, per-frame state,
 * video background rendering, cloud target finding and tracker lifetime.
 */
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;
using System;


public interface IQCARWrapper
{
    /// <summary>
    /// Camera lifecycle calls. Video modes are addressed by an index that pairs with the count from
    /// CameraDeviceGetNumVideoModes.
    /// </summary>
    int CameraDeviceInitCamera(int camera);
    int CameraDeviceDeinitCamera();
    int CameraDeviceStartCamera();
    int CameraDeviceStopCamera();
    int CameraDeviceGetNumVideoModes();
    /// <summary>
    /// [In, Out] on an IntPtr marshals only the pointer value, and the mode data is written into
    /// the memory it points to, which the caller supplies.
    /// </summary>
    void CameraDeviceGetVideoMode(int idx,
                                  [In, Out] IntPtr videoMode);
    int CameraDeviceSelectVideoMode(int idx);

    /// <summary>
    /// Flags such as on and enabled are passed as int rather than bool, which keeps every signature
    /// to plain blittable types.
    /// </summary>
    int CameraDeviceSetFlashTorchMode(int on);
    int CameraDeviceSetFocusMode(int focusMode) ;
    int CameraDeviceSetCameraConfiguration(int width,int height) ;

    int QcarSetFrameFormat(int format, int enabled);

    /// <summary>
    /// Data set calls identify the set through a dataSetPtr handle of the kind
    /// ImageTrackerCreateDataSet returns.
    /// </summary>
    int DataSetExists(string relativePath, int storageType);
    int DataSetLoad(string relativePath, int storageType,
                    System.IntPtr dataSetPtr);
    int DataSetGetNumTrackableType(int trackableType,
                                   System.IntPtr dataSetPtr);
    /// <summary>
    /// The buffer pointer is paired with its element count so the native side knows how many
    /// entries it may write. DataSetGetNumTrackableType with the same trackableType gives the
    /// needed length.
    /// </summary>
    int DataSetGetTrackablesOfType(int trackableType,
                                   [In, Out] System.IntPtr trackableDataArray,
                                   int trackableDataArrayLength,
                                   System.IntPtr dataSetPtr);
    /// <summary>
    /// The name is written into the StringBuilder, and nameMaxLength states that builder's
    /// capacity.
    /// </summary>
    int DataSetGetTrackableName(System.IntPtr dataSetPtr,
                                int trackableId,
                                StringBuilder trackableName,
                                int nameMaxLength);
    int DataSetCreateTrackable(System.IntPtr dataSetPtr,
                               System.IntPtr trackableSourcePtr,
                               StringBuilder trackableName,
                               int nameMaxLength,
                               [In, Out] System.IntPtr trackableData);
    int DataSetDestroyTrackable(System.IntPtr dataSetPtr,int trackableId);
    int DataSetHasReachedTrackableLimit(System.IntPtr dataSetPtr);

    /// <summary>
    /// ImageTargetBuilderGetTrackableSource returns the same kind of pointer that
    /// DataSetCreateTrackable accepts as trackableSourcePtr.
    /// </summary>
    int ImageTargetBuilderBuild(string targetName, float sceenSizeWidth);
    void ImageTargetBuilderStartScan();
    void ImageTargetBuilderStopScan();
    int ImageTargetBuilderGetFrameQuality();
    System.IntPtr ImageTargetBuilderGetTrackableSource();
    /// <summary>
    /// A virtual button is addressed by data set handle, trackable name and button name together.
    /// rectData and rectangleDataArray point to rectangle data laid out by the caller.
    /// </summary>
    int ImageTargetCreateVirtualButton(System.IntPtr dataSetPtr,
                                       string trackableName,
                                       string virtualButtonName,
                                       [In, Out] System.IntPtr rectData);
    int ImageTargetDestroyVirtualButton(System.IntPtr dataSetPtr,
                                        string trackableName,
                                        string virtualButtonName);
    int VirtualButtonGetId(System.IntPtr dataSetPtr,
                           string trackableName,
                           string virtualButtonName);
    int ImageTargetGetNumVirtualButtons(System.IntPtr dataSetPtr,
                                        string trackableName);
    int ImageTargetGetVirtualButtons([In, Out] System.IntPtr virtualButtonDataArray,
                                     [In, Out] System.IntPtr rectangleDataArray,
                                     int virtualButtonDataArrayLength,
                                     System.IntPtr dataSetPtr,
                                     string trackableName);
    int ImageTargetGetVirtualButtonName(System.IntPtr dataSetPtr,
                                        string trackableName,
                                        int idx,
                                        StringBuilder vbName,
                                        int nameMaxLength);
    int ImageTargetSetSize(System.IntPtr dataSetPtr,
                           string trackableName,
                           [In, Out] System.IntPtr size);
    int ImageTargetGetSize(System.IntPtr dataSetPtr,
                           string trackableName,
                           [In, Out] System.IntPtr size);

    /// <summary>
    /// Data set creation, destruction, activation and deactivation go through the image tracker.
    /// The marker tracker instead creates each marker directly from an id, a name and a size.
    /// </summary>
    int ImageTrackerStart();
    void ImageTrackerStop();
    System.IntPtr ImageTrackerCreateDataSet();
    int ImageTrackerDestroyDataSet(System.IntPtr dataSetPtr);
    int ImageTrackerActivateDataSet(System.IntPtr dataSetPtr);
    int ImageTrackerDeactivateDataSet(System.IntPtr dataSetPtr);

    int MarkerTrackerStart();
    void MarkerTrackerStop();
    int MarkerTrackerCreateMarker(int id, string trackableName, float size);
    int MarkerTrackerDestroyMarker(int trackableId);

    /// <summary>
    /// InitFrameState and DeinitFrameState bracket use of the frameIndex buffer, which UpdateQCAR
    /// also takes together with the image header array and its length.
    /// </summary>
    void InitFrameState([In, Out] System.IntPtr frameIndex);
    void DeinitFrameState([In, Out] System.IntPtr frameIndex);
    void UpdateQCAR([In, Out] System.IntPtr imageHeaderDataArray,
                    int imageHeaderArrayLength,
                    int bindVideoBackground,
                    [In, Out] System.IntPtr frameIndex,
                    int screenOrientation);

    /// <summary>
    /// QcarGetBufferSize gives the buffer size for a frame of this width, height and format, so the
    /// pixels handed to QcarAddCameraFrame can be sized to match. stride is the byte length of one
    /// row.
    /// </summary>
    int QcarGetBufferSize(int width, int height, int format);
    void QcarAddCameraFrame(System.IntPtr pixels, int width, int height,
                            int format, int stride, int frameIdx, int flipHorizontally);

    /// <summary>
    /// The video background configuration and texture info travel as structures behind a pointer,
    /// both for setting and for getting.
    /// </summary>
    void RendererSetVideoBackgroundCfg([In, Out] System.IntPtr bgCfg);
    void RendererGetVideoBackgroundCfg([In, Out] System.IntPtr bgCfg);
    void RendererGetVideoBackgroundTextureInfo([In, Out] System.IntPtr texInfo);
    int RendererSetVideoBackgroundTextureID(int textureID);
    int RendererIsVideoBackgroundTextureInfoAvailable();

    int GetInitErrorCode();
    int IsRendererDirty();
    int QcarSetHint(int hint, int value);
    int QcarRequiresAlpha();
    /// <summary>
    /// The projection matrix is written into projMatrix for the given near and far clip planes and
    /// screen orientation.
    /// </summary>
    int GetProjectionGL(float nearClip, float farClip,
                        [In, Out] IntPtr projMatrix,
                        int screenOrientation);
    void SetUnityVersion(int major, int minor, int change);
    /// <summary>
    /// Target finder calls cover starting initialisation with keys, polling the init state,
    /// recognition, fetching results into a caller buffer of stated length and enabling tracking of
    /// a chosen result.
    /// </summary>
    int TargetFinderStartInit(string userKey,string secretKey);
    int TargetFinderGetInitState();
    int TargetFinderDeinit();
    int TargetFinderStartRecognition();
    int TargetFinderStop();
    void TargetFinderSetUIScanlineColor(float r, float g, float b);
    void TargetFinderSetUIPointColor(float r, float g, float b);
    void TargetFinderUpdate([In, Out] IntPtr targetFinderState);
    int TargetFinderGetResults([In, Out] IntPtr searchResultArray,
                               int searchResultArrayLength);
    int TargetFinderEnableTracking(IntPtr searchResult,
                                   [In, Out] IntPtr trackableData);
    void TargetFinderGetImageTargets([In, Out] IntPtr trackableIdArray,
                                     int trackableIdArrayLength);
    void TargetFinderClearTrackables() ;

    /// <summary>
    /// Trackers are initialised and deinitialised by an int trackerType code.
    /// </summary>
    int TrackerManagerInitTracker(int trackerType);
    int TrackerManagerDeinitTracker(int trackerType);

    int VirtualButtonSetEnabled(IntPtr dataSetPtr,
                                string trackableName,
                                string virtualButtonName,
                                int enabled);
    int VirtualButtonSetSensitivity(IntPtr dataSetPtr,
                                    string trackableName,
                                    string virtualButtonName,
                                    int sensitivity);
    int VirtualButtonSetAreaRectangle(IntPtr dataSetPtr,
                                      string trackableName,
                                      string virtualButtonName,
                                      [In, Out] IntPtr rectData);

    int GetSurfaceOrientation();
    int QcarDeinit();
}

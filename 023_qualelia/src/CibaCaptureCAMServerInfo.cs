/*
 * Serializable records describing a capture server: one carries a camera's status, frame rate,
 * name and id; the other carries the licensed camera count, a flag and the camera array.
 */
using System;

namespace qualelia
{
  [Serializable]
  public class CibaCaptureCAMCameraInfo
  {
    public qualeliaCaptureCameraStatus Status;
    public float Framerate;
    public string Name;
    public string Id;

    public CibaCaptureCAMCameraInfo(qualeliaCaptureCameraStatus status, float fps, string name, string id)
    {
      Status = status;
      Framerate = fps;
      Name = name;
      Id = id;
    }
  }

  [Serializable]
  public class CibaCaptureCAMServerInfo
  {
    public int LicensedCameras;
    public bool IsQualelia;
    public CibaCaptureCAMCameraInfo[] Cameras;
  }
}

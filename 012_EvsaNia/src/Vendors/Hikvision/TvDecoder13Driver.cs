/*
 * Drives a 16-channel video-wall decoder by sending HTTP ISAPI requests to wall 1, and mirrors the
 * results into the shared Device and Decoder objects. Adding or updating a scene always runs in
 * the same order: delete the wall's current windows, add the scene's windows, save the scene with
 * those windows, activate it, then reload the scene list. PopulateWallConfiguration rebuilds
 * _wallConfiguration and the per-type output counts from the wall's output list. DecoderCameraAdd
 * registers a camera as a streaming input channel, or reuses one already registered.
 * ConfigurationDeviceGetUi builds the device's web URL and opens it in a browser window.
 */
namespace EvsaNia.Vendors.Hikvision
{
  using Capabilities;
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Net;
  internal class TvDecoder13Driver : TvDecoderDriver
  {
    public const DeviceType Type = DeviceType.TvDecoder13;
    private bool _isDdns;
    private string _deviceAddress = string.Empty;

    public TvDecoder13Driver(Device device) : base(device)
    {
      // The channel limit is fixed at 16 before the feature setup call runs.
      _maxChannels = 16;
      SetSupportedFeatures();
    }

    #region Scene Views
    /// <summary>
    /// Gets all information associated with the active scene
    /// </summary>
    /// <returns>SceneView Object</returns>
    public override SceneView SceneViewGetActive()
    {
      // Input channels are refreshed before the active scene and its windows are read.
      PopulateInputChannels();
      SceneView view = new SceneView();

      int activeSceneViewId = GetActiveSceneViewId();
      Decoder decoder = _device as Decoder;
      WallScene wallScene = GetSceneViewDetails(activeSceneViewId);

      view.Id = activeSceneViewId;
      view.IsActive = true;

      // If no scene details come back, the title stays at its default and the view is still
      // returned.
      if (wallScene != null)
      {
        view.Title = wallScene.Title;
      }

      view.Parent = decoder;
      view.SceneViewWindows = SceneViewWindowsRetrieve();

      return view;
    }

    /// <summary>
    /// Adds a new scene to the decoder device
    /// </summary>
    /// <param name="sceneView">The sceneview to add</param>
    public override void SceneViewAdd(SceneView sceneView)
    {
      try
      {
        Decoder decoder = _device as Decoder;

        // This check must be done here to ensure a count is done on the correct object
        if (decoder.SceneViews.Count >= decoder.Capabilities.MaxNumberOfOutputViews)
        {
          throw new Exception("Reached maximum limit.");
        }

        sceneView.Parent = decoder;

        // Clearing the wall first means the scene is saved with exactly the windows added below,
        // not with windows left over from the previous scene.
        SceneViewWindowDelete();

        foreach (SceneViewWindow window in sceneView.SceneViewWindows)
        {
          SceneViewWindowAdd(window);
        }

        int sceneId = SceneViewCreate(sceneView);

        // A zero ID from the create call counts as failure, so nothing is saved or activated.
        if (sceneId == 0)
        {
          throw new Exception("Unable to create new Scene View");
        }
        else
        {
          sceneView.Id = sceneId;
        }

        SceneViewSaveWithWindows(sceneId);

        ActivateSceneView(sceneView);

        // Reloading afterwards makes decoder.SceneViews include the new scene, so the next limit
        // check counts it.
        PopulateSceneViews();
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
        // Rethrowing with a bare throw keeps the original stack trace after logging.
        throw;
      }
    }

    /// <summary>
    /// Updates a scene on the decoder device
    /// </summary>
    /// <param name="sceneView">The sceneview to update</param>
    public override void SceneViewUpdate(SceneView sceneView)
    {
      // Follows the same steps as SceneViewAdd but reuses the existing Id, so it skips the limit
      // check and the create call.
      SceneViewWindowDelete();

      foreach (SceneViewWindow window in sceneView.SceneViewWindows)
      {
        SceneViewWindowAdd(window);
      }

      SceneViewSaveWithWindows(sceneView.Id);
      ActivateSceneView(sceneView);

      PopulateSceneViews();
    }

    private void SceneViewWindowDelete()
    {
      string method = string.Format(@"ISAPI/DisplayDev/VideoWall/1/windows");
      // A DELETE on the windows collection of wall 1 removes every window currently on that wall.
      SendHttpCommand(method, HttpCommandType.Delete, string.Empty);
    }

    private int SceneViewCreate(SceneView sceneView)
    {
      string commandUrl = "ISAPI/DisplayDev/VideoWall/1/scene";
      string xml = string.Format(@"<WallScene><name>{0}</name></WallScene>", sceneView.Title);
      // The title is placed in the XML first, then the character replacement runs over the whole
      // string.
      xml = ReplaceSpecialCharactersForName(xml);

      string response = SendHttpCommand(commandUrl, HttpCommandType.Post, xml);

      // The lazy group captures the text of the first ID element in the response.
      string nodeName = "<ID>(.*?)</ID>";

      return GetNodeValueAsInteger(response, nodeName);
    }
    #endregion

    #region Video Wall
    /// <summary>
    /// Gets Information about the Video Wall such as the number of monitors, height, width and locations
    /// </summary>
    public override void PopulateWallConfiguration()
    {
      string commandUrl = "ISAPI/DisplayDev/VideoWall/1/outputs";
      string response = SendHttpCommand(commandUrl, HttpCommandType.Get, string.Empty);

      if (response == string.Empty)
      {
        // An empty response leaves the output counts and _wallConfiguration unchanged.
        return;
      }

      // The counts are reset before deserializing. If deserializing yields null, the counts stay
      // at zero while _wallConfiguration keeps its old entries.
      Device.Capabilities.NumberOfHdmiOutputs = 0;
      Device.Capabilities.NumberOfVgaOutputs = 0;
      Device.Capabilities.NumberOfBncOutputs = 0;


      WallOutputList wallOutputList = (WallOutputList)ConfigUtilities.GetDeserializedObjectFromXml(typeof(WallOutputList), response);

      if (wallOutputList == null)
      {
        return; // No wall found
      }

      _wallConfiguration.Clear();

      foreach (WallOutput output in wallOutputList.WallOutputs)
      {
        VideoWallConfiguration videoWallConfiguration = new VideoWallConfiguration();

        int newId = 0;
        int zeroValue = 16777200; // Value Received = 16777201, Value represented = 1, By removing the Zero Value from the id we get the actual device number

        // Worked example: a received 16777249 becomes 16777249 - 16777200 = 49, which maps to HDMI
        // below. IDs at or below 16777200 are kept as they are.
        if (output.OutputId > zeroValue)
        {
          newId = output.OutputId - zeroValue;
          output.OutputId = newId;
        }

        // Ranges are 1–16 VGA, 17–48 BNC and 49 upward HDMI. An ID of 0 or below matches none, so
        // no count increases and Mode keeps its default, but the entry is still added.
        if (output.OutputId >= 1 & output.OutputId <= 16)
        {
          Device.Capabilities.NumberOfVgaOutputs++;
          videoWallConfiguration.Mode = SceneViewWindowMode.Vga;
        }
        else if (output.OutputId >= 17 & output.OutputId <= 48)
        {
          Device.Capabilities.NumberOfBncOutputs++;
          videoWallConfiguration.Mode = SceneViewWindowMode.Bnc;
        }
        else if (output.OutputId >= 49)
        {
          Device.Capabilities.NumberOfHdmiOutputs++;
          videoWallConfiguration.Mode = SceneViewWindowMode.Hdmi;
        }

        videoWallConfiguration.OutputId = output.OutputId;
        videoWallConfiguration.X = output.Rect.Coordinate.X;
        videoWallConfiguration.Y = output.Rect.Coordinate.Y;
        videoWallConfiguration.Height = output.Rect.Height;
        videoWallConfiguration.Width = output.Rect.Width;
        _wallConfiguration.Add(videoWallConfiguration);
      }
    }
    #endregion

    #region Input Channels (Device Cameras)
    /// <summary>
    /// Adds a camera to the Input Channel List
    /// </summary>
    /// <param name="sceneCamera">The scene camera to add, contains device camera information</param>
    /// <returns>The id of the decoder stream for the camera</returns>
    public override int DecoderCameraAdd(SceneCamera sceneCamera)
    {
      try
      {
        // If the camera already has a stream ID above zero, that ID is reused and no new channel
        // is posted.
        int existingStreamId = DecoderCameraIdGet(sceneCamera);

        if (existingStreamId > 0)
        {
          return existingStreamId;
        }

        StreamInputChannel1 inputChannel = new StreamInputChannel1();
        inputChannel.Title = DecoderCameraTitleGet(sceneCamera);
        inputChannel.Group = "TruNav";
        inputChannel.StreamInput = new StreamInput1();
        inputChannel.StreamInput.InputMode = "realtime";

        StreamByDomain streamByDomain = new StreamByDomain();

        EncodeDevInfo encodeDevInfo = new EncodeDevInfo();
        encodeDevInfo.Domain = sceneCamera.Camera.Device.Address;
        encodeDevInfo.Port = sceneCamera.Camera.Device.Port;
        encodeDevInfo.TransmitProtocol = "tcp";
        encodeDevInfo.Protocol = "GalteBex";
        encodeDevInfo.Username = sceneCamera.Camera.Device.UserName;
        encodeDevInfo.Password = sceneCamera.Camera.Device.Password;
        encodeDevInfo.ChannelMode = "normal";
        encodeDevInfo.ChannelType = "main";
        encodeDevInfo.ChannelNormal = sceneCamera.CameraIndex;

        MediaGatewayInfo mediaGatewayInfo = new MediaGatewayInfo();
        // The media gateway is sent disabled, so the decoder pulls the stream from the camera's
        // own address and port.
        mediaGatewayInfo.Enabled = "false";
        mediaGatewayInfo.Domain = "0.0.0.0";
        mediaGatewayInfo.TransmitProtocol = "tcp";
        mediaGatewayInfo.Port = 0;

        streamByDomain.DeviceInfo = encodeDevInfo;
        streamByDomain.MediaGatewayInfo = mediaGatewayInfo;

        inputChannel.StreamInput.StreamInputRealtime = new StreamInputRealtime();
        inputChannel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList = new StreamRealtimeUnitList();
        inputChannel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit = new StreamRealtimeUnit();
        inputChannel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamType = "by domain";
        // Nests the by-domain stream source into the realtime unit of the input channel.
        inputChannel.StreamInput.StreamInputRealtime.StreamRealtimeUnitList.StreamRealtimeUnit.StreamByDomain = streamByDomain;

        inputChannel.StreamInput.EncyptEnable = false;

        string xml = ConfigUtilities.GetXmlFromSerializedObject(typeof(StreamInputChannel1), inputChannel);
        string commandUrl = "ISAPI/DisplayDev/Video/streaming/channels";

        string response = SendHttpCommand(commandUrl, HttpCommandType.Post, xml);

        string nodeName = "<ID>(.*?)</ID>";
        int newStreamId = GetNodeValueAsInteger(response, nodeName);

        // The returned ID is found by looking the camera up in the refreshed channel list.
        PopulateInputChannels(); // We have added a new stream, may as well update

        return DecoderCameraIdGet(sceneCamera);
      }
      catch (Exception)
      {
        // On any failure the list is still refreshed and the camera looked up. If the channel was
        // created before the error, its ID is returned.
        PopulateInputChannels();
        return DecoderCameraIdGet(sceneCamera);
      }
    }
    #endregion

    #region Direct Device Configuration
    /// <summary>Opens the web configuration page for the device.</summary>
    /// <returns>A form whose Tag holds the browser result, or null if the device is offline or the page could not be opened.</returns>
    public override Form ConfigurationDeviceGetUi()
    {
      if (!IsDeviceOnline())
      {
        // An offline device gets no window and no network request.
        return null;
      }

      try
      {
        return LoadWebPage();
      }
      catch (Exception ex)
      {
        // Any failure while building or opening the page is logged and the device is marked
        // offline.
        FireLogWarning(ex.Message);
        SetDeviceOffline();
        return null;
      }
    }

    private Form LoadWebPage()
    {
      INET_DVR_NETCFG IPConfig = GetConfigurationForNetwork_V30();

      string url = string.Empty;
      string prefix = "http";
      IPAddress ipAddress;
      // Uses _webPort when it is positive, otherwise the HTTP port from the network config. For
      // example, with _webPort 0 and HttpPort 80, port is 80.
      int port = _webPort <= 0 ? IPConfig.HttpPort : _webPort;

      // HTTPS needs both device support and the UseSSL setting. When both hold, the port is
      // replaced by the HTTPS port.
      if (Device.Capabilities.SupportHttps && Device.UseSSL)
      {
        NET_DVR_HTTPS_CFG httpsConfig = GetHttpsConfig();
        port = httpsConfig.HttpsPort;
        prefix = "https";
      }

      if (IPAddress.TryParse(Device.Address, out ipAddress))
      {
        // IPv6 literals are wrapped in brackets so the port separator can be parsed. If the
        // address type is neither IPv4 nor IPv6, url stays empty.
        if (Device.AddressType == AddressType.IPv4)
        {
          url = $"{prefix}://{Device.Address}:{port}";
        }
        else if (Device.AddressType == AddressType.IPv6)
        {
          url = $"{prefix}://[{Device.Address}]:{port}";
        }
      }
      else
      {
        string ipAddressStr = string.Empty;
        int portNumber = 0;
        // A host name is resolved through DDNS. The resolved IP goes into the URL with the port
        // chosen above.
        ResolveDdnsConnection(Device.Address, Device.Port, Device.UserName, Device.Password, out ipAddressStr, out portNumber);
        url = $"{prefix}://{ipAddressStr}:{port}";
      }

      string title = $"{CoordinatorText.GetText(TextId.FormDeviceConfiguration_Title)} - {Device.Title}";

      int result = OpenWebBrowser32Config(url, title);
      Form formResult = new Form();
      // The browser call's integer result is handed back through the Tag of a new, empty Form.
      formResult.Tag = result;

      return formResult;
    }
    #endregion
  }
}

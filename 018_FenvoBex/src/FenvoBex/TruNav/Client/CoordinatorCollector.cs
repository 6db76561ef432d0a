/*
 * Keeps the collector panel's snapshots, video clips and local recordings in step with an XML
 * index and PNG images in the user's collector folder, and runs their export, playback, printing,
 * renaming and removal. LoadFromDisk reads the index and hands each child element, by its name, to
 * a loader. The loader rebuilds the item through the same Add methods that live capture uses, and
 * those methods route it through AddItem. Save goes the other way: it discards the old index,
 * writes one element and one PNG per panel item, and writes the file last. AddItem ties each
 * item's events to handlers here, so close, check, double-click, rename and export requests from
 * items all come back to this class. The items themselves live in Builder.CollectorPanel rather
 * than in fields, and CalculateEstimatedExportFileSize is re-run after nearly every change to
 * refresh the total-size label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Client.Properties;
using System.Diagnostics;
using System.Linq;
using System.Drawing.Printing;

namespace FenvoBex.TruNav.Client
{
	/// <summary>
	/// Holds no list of items of its own; every query walks Builder.CollectorPanel.CollectorItems
	/// or CollectorItemsSelected, so results always reflect the panel's current contents and order.
	/// </summary>
	public class CoordinatorCollector
	{
		#region Constants

		/// <summary>
		/// Only names the copy placed in the export folder; the source file always comes from
		/// SettingsMachine.PlayerFilePath, so a differently named source is still exported under
		/// this name.
		/// </summary>
		private const string StandalonePlayerFileName = "TruNavPlayer.exe";
		/// <summary>
		/// Compared with DriveInfo.AvailableFreeSpace, which is a byte count, on each
		/// disk-monitoring tick; a value at or below it stops the timer and shows a single warning.
		/// </summary>
		private const long MinimumFreeSpaceWarning = 262144000;
		/// <summary>
		/// These strings are the element names written by the Save methods and also the case labels
		/// in LoadCollectorItem, so changing one makes existing files load that item type as
		/// unrecognized.
		/// </summary>
		private class CollectorItemTypes
		{
			public const string LocalRecording = "LocalRecording";
			public const string Snapshot = "Snapshot";
			public const string VideoClip = "VideoClip";
		}

		/// <summary>
		/// Attribute names shared by the Save and Load methods; a rename must be made on both sides
		/// or values in existing files read back as empty strings. BookmarkTitle and
		/// BookmarkTimestamp reuse the same text as Title and Timestamp, but they live on
		/// BookmarkInfo child elements, and Bookmarks and BookmarkInfo serve as element names
		/// rather than attributes.
		/// </summary>
		private class CollectorItemAttributes
		{
			public const string Id = "Id";
			public const string Title = "Title";

			public const string CameraId = "CameraId";
			public const string Timestamp = "Timestamp";

			public const string DeviceId = "DeviceId";
			public const string CameraNumber = "CameraNumber";

			public const string LocalRecordingFilename = "LocalRecordingFilename";
			public const string StartTimestamp = "StartTimestamp";
			public const string EndTimestamp = "EndTimestamp";

			/// <summary>
			/// Written for every item type but read back only for video clips; snapshots and local
			/// recordings recompute their size when loaded.
			/// </summary>
			public const string ByteCount = "ByteCount";

			public const string SourceName = "SourceName";
			public const string IsAlternateStream = "IsAlternateStream";
			public const string ClipFps = "ClipFps";
			public const string IsDewarpedStream = "IsDewarpedStream";
			public const string DewarpMountType = "DewarpMountType";
			public const string DewarpDisplayType = "DewarpDisplayType";
			public const string DewarpPositionX = "DewarpPositionX";
			public const string DewarpPositionY = "DewarpPositionY";
			public const string Bookmarks = "Bookmarks";
			public const string BookmarkInfo = "BookmarkInfo";
			public const string BookmarkTitle = "Title";
			public const string BookmarkTimestamp = "Timestamp";
			public const string BookmarkNotes = "Notes";
			public const string HasExported = "HasExported";
			public const string ExportFailed = "ExportFailed";
		}

		#endregion

		#region Fields

		/// <summary>
		/// Read from user settings on every access, so a changed setting applies to the next path
		/// built. The ".png" paths below concatenate this value directly with a name, so they land
		/// inside the folder only when the value ends with a directory separator, unlike
		/// CollectorXmlFilePath, which uses Path.Combine.
		/// </summary>
		private string UserCollectorFolder
		{
			get { return Builder.CoordinatorSettings.User.FolderCollector; }
		}

		/// <summary>
		/// The single index file: LoadXmlFile and the three Update methods read it, Save replaces
		/// it whole, and DeleteAllCollectorFiles removes it with everything else in the folder.
		/// </summary>
		private string CollectorXmlFilePath
		{
			get { return Path.Combine(UserCollectorFolder, "TruNavCollector.xml"); }
		}

		/// <summary>
		/// Filled in by the constructor; CalculateEstimatedExportFileSize adds this file's size to
		/// the total whenever the selection needs the player copied.
		/// </summary>
		public string PlayerExePath;

		/// <summary>
		/// Created on the first BrowseDirectory call and then kept, so later browses reuse its
		/// settings and last SelectedPath.
		/// </summary>
		private FolderBrowserDialog _folderBrowserDialog;

		#endregion

		#region Methods - Loading

		/// <summary>
		/// Any exception while parsing or loading an item stops the loop and is only logged; items
		/// added before the failure stay in the panel because AddItem has already placed them
		/// there.
		/// </summary>
		public void LoadFromDisk()
		{
			try
			{
				XmlDocument xml = LoadXmlFile();
				// The loop below casts every child of the root to XmlElement, so a non-element
				// child such as an XML comment throws and ends loading through the catch.
				XmlElement element = xml.DocumentElement;

				// Add child nodes
				foreach (XmlElement itemNode in element.ChildNodes)
				{
					LoadCollectorItem(itemNode);
				}

				// AddItem already recalculates once per item; this call covers a file with an
				// empty root, so the total label is still refreshed when nothing was added.
				CalculateEstimatedExportFileSize();
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError("Failed to load collector from file.", ex);
			}
		}

		/// <summary>
		/// When no index file exists, an empty Collector root is returned so the caller's loop runs
		/// zero times instead of failing on a missing DocumentElement.
		/// </summary>
		private XmlDocument LoadXmlFile()
		{
			// Both branches clear XmlResolver and prohibit DTD processing, so a DOCTYPE in the
			// file makes Load throw an XmlException instead of resolving anything external.
			string xmlContent = null;

			// Create the xml output file
			if (!File.Exists(CollectorXmlFilePath))
			{
				// Need to create a default document
				XmlDocument xl = new XmlDocument { XmlResolver = null };

				const string template = "<Collector />";

				using (StringReader swin = new StringReader(template))
				{
					XmlReaderSettings settings = new XmlReaderSettings();
					settings.DtdProcessing = DtdProcessing.Prohibit;

					using (XmlReader reader = XmlReader.Create(swin, settings))
					{
						xl.Load(reader);
					}
				}
				return xl;
			}

			XmlDocument xmlDoc = new XmlDocument() { XmlResolver = null };

			using (StreamReader s = new StreamReader(CollectorXmlFilePath))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(s, settings))
				{
					xmlDoc.Load(reader);
				}
			}

			return xmlDoc;
		}

		/// <summary>
		/// Matching is an exact, case-sensitive string comparison; an unknown element name is
		/// logged and skipped, so one bad element does not stop the remaining ones from loading.
		/// </summary>
		private void LoadCollectorItem(XmlElement itemNode)
		{
			switch (itemNode.Name)
			{
				case CollectorItemTypes.Snapshot:
					LoadSnapshotFromFile(itemNode);
					break;
				case CollectorItemTypes.VideoClip:
					LoadVideoClipFromFile(itemNode);
					break;
				case CollectorItemTypes.LocalRecording:
					LoadLocalRecordingFromFile(itemNode);
					break;
				default:
					CoordinatorLogging.LogWarning(string.Format("Unrecognized collector item type: {0}", itemNode.Name));
					break;
			}
		}

		/// <summary>
		/// Unlike clips and recordings, a snapshot whose camera is no longer in the data store is
		/// still restored, with a null video; only a missing PNG drops it.
		/// </summary>
		private void LoadSnapshotFromFile(XmlElement itemNode)
		{
			// GetAttribute returns an empty string for a missing attribute, and Convert.ToInt32
			// throws on that, which ends the whole load through LoadFromDisk's catch.
			int cameraId = Convert.ToInt32(itemNode.GetAttribute(CollectorItemAttributes.CameraId));
			Camera camera = Builder.CoordinatorDataStore.CameraGet(cameraId);

			Guid id = new Guid(itemNode.GetAttribute(CollectorItemAttributes.Id));
			string title = itemNode.GetAttribute(CollectorItemAttributes.Title);
			// The full picture is stored as "<collector folder><Guid>.png", the same name
			// SaveSnapshot writes, so the Guid must survive the round trip.
			string collectorFilepath = string.Format("{0}{1}.png", UserCollectorFolder, id);

			// A snapshot without its image file is silently left out, and because Save writes only
			// panel items, its XML entry disappears at the next save.
			if (!File.Exists(collectorFilepath))
			{
				return;
			}

			Bitmap picture = LoadImage(collectorFilepath);
			// RoundtripKind keeps the DateTimeKind that Save wrote, so a UTC timestamp comes back
			// as UTC and a local one as local instead of being converted.
			DateTime timestamp = XmlConvert.ToDateTime(itemNode.GetAttribute(CollectorItemAttributes.Timestamp), XmlDateTimeSerializationMode.RoundtripKind);
			Bitmap thumbnail = GetThumbnail(picture);

			Video video = null;
			if (camera != null)
			{
				video = new Video(camera);
			}

			// This size is measured by re-encoding the picture as JPEG in memory, not from the PNG
			// on disk, matching what AddSnapshot computes for a new capture.
			long fileSize = GetSnapshotSize(picture);

			// The string-title overload keeps the saved title instead of generating a new one; Id
			// is assigned afterwards so the item keeps the Guid that names its PNG and its XML
			// entry.
			CollectorItemSnapshot snapshot = AddSnapshot(video, picture, timestamp, title);
			snapshot.Id = id;

			// bool.ToString writes "True" or "False", but XmlConvert.ToBoolean accepts only
			// lowercase true/false or 1/0, so the value is lowered first; "True" becomes "true"
			// and parses, while a missing attribute becomes "" and throws.
			snapshot.HasExported = XmlConvert.ToBoolean(itemNode.GetAttribute(CollectorItemAttributes.HasExported).ToLower());
			snapshot.ExportFailed = XmlConvert.ToBoolean(itemNode.GetAttribute(CollectorItemAttributes.ExportFailed).ToLower());
			// The progress bar stays visible while an item has not been exported; a recorded
			// failure hides it again and shows the failed result instead.
			snapshot.SetVideoExportProgressBarVisibility(!snapshot.HasExported);
			if (snapshot.ExportFailed)
			{
				snapshot.SetVideoExportSuccessfulResult(false);
				snapshot.SetVideoExportProgressBarVisibility(false);
			}
			snapshot.FileSize = fileSize;
		}

		/// <summary>
		/// Callers check File.Exists first, because FileMode.Open throws when the file is missing.
		/// </summary>
		private Bitmap LoadImage(string filepath)
		{
			// The stream is closed when this returns, and GDI+ keeps reading from the stream an
			// image was created from, so the image is copied into a new bitmap before returning.
			using (FileStream fileStream = new FileStream(filepath, FileMode.Open))
			using (Image image = Image.FromStream(fileStream))
			{
				// The copy is the only bitmap handed back, so the caller owns it while the source
				// image and the stream are disposed here.
				return new Bitmap(image);
			}
		}

		/// <summary>
		/// Unlike snapshots, a clip whose camera is no longer found is skipped before its image is
		/// even read, so it drops out of the next Save.
		/// </summary>
		private void LoadVideoClipFromFile(XmlElement itemNode)
		{
			int cameraId = Convert.ToInt32(itemNode.GetAttribute(CollectorItemAttributes.CameraId));

			Camera camera = Builder.CoordinatorDataStore.CameraGet(cameraId);
			if (camera == null)
				return;

			Guid id = new Guid(itemNode.GetAttribute(CollectorItemAttributes.Id));
			string title = itemNode.GetAttribute(CollectorItemAttributes.Title);

			int deviceId = Convert.ToInt32(itemNode.GetAttribute(CollectorItemAttributes.DeviceId));
			int cameraNumber = Convert.ToInt32(itemNode.GetAttribute(CollectorItemAttributes.CameraNumber));

			string sourceName = itemNode.GetAttribute(CollectorItemAttributes.SourceName);
			// bool.Parse ignores case, so the "True"/"False" text written by Save parses; an
			// absent attribute throws and aborts the rest of the load.
			bool isAlternateStream = bool.Parse(itemNode.GetAttribute(CollectorItemAttributes.IsAlternateStream));

			// The thumbnail, not a full picture, is what SaveVideoClip stored under the clip's
			// Guid.
			string collectorFilepath = string.Format("{0}{1}.png", UserCollectorFolder, id);
			if (!File.Exists(collectorFilepath))
			{
				return;
			}

			Bitmap thumbnail = LoadImage(collectorFilepath);
			DateTime startTime = XmlConvert.ToDateTime(itemNode.GetAttribute(CollectorItemAttributes.StartTimestamp), XmlDateTimeSerializationMode.RoundtripKind);
			DateTime endTime = XmlConvert.ToDateTime(itemNode.GetAttribute(CollectorItemAttributes.EndTimestamp), XmlDateTimeSerializationMode.RoundtripKind);
			// For clips the stored ByteCount is trusted as-is, because the exported output may not
			// exist yet and cannot be measured here.
			long fileSize = long.Parse(itemNode.GetAttribute(CollectorItemAttributes.ByteCount));

			bool isDewarpedStream = false;
			// IsDewarpedStream is written only for clips whose video is a VideoView, so for other
			// clips the attribute is empty, TryParse fails and the value stays false.
			if (!bool.TryParse(itemNode.GetAttribute(CollectorItemAttributes.IsDewarpedStream), out isDewarpedStream)) isDewarpedStream = false;
			Video video;
			if (isDewarpedStream)
			{
				string mountTypeString = itemNode.GetAttribute(CollectorItemAttributes.DewarpMountType);
				string displayTypeString = itemNode.GetAttribute(CollectorItemAttributes.DewarpDisplayType);

				// The mount converter's method called GetDewarpDisplayType returns a
				// DewarpMountType here; both converters turn the display text written by
				// GetDisplayText in SaveVideoClip back into enum values.
				DewarpMountType dewarpMountType = DewarpMountTypeConverter.GetDewarpDisplayType(mountTypeString);
				DewarpDisplayType dewarpDisplayType = DewarpDisplayTypeConverter.GetDewarpDisplayType(displayTypeString);

				// XmlConvert reads the invariant number format that XmlConvert.ToString wrote, so
				// a position such as "0.5" reads the same under any system locale.
				float posX = XmlConvert.ToSingle(itemNode.GetAttribute(CollectorItemAttributes.DewarpPositionX));
				float posY = XmlConvert.ToSingle(itemNode.GetAttribute(CollectorItemAttributes.DewarpPositionY));

				// Dewarp settings can only be attached to a VideoView, so the dewarped case builds
				// one where the plain case builds a Video.
				video = new VideoView(camera);

				// The position is applied exactly as stored, which is the value SaveVideoClip
				// obtained from CalculateStandardPosition.
				PointF dewarpPosition = new PointF(posX, posY);
				(video as VideoView).IsDewarpStream = true;
				(video as VideoView).MountType = dewarpMountType;
				(video as VideoView).DisplayType = dewarpDisplayType;
				(video as VideoView).Position = dewarpPosition;
			}
			else
			{
				video = new Video(camera);
			}

			//Extract the bookMarks from the XML file
			List<BookmarkInfo> bookmarks = GetBookmarks(itemNode);

			// Only a non-empty list switches the clip to the bookmark icon; GetBookmarks returns
			// null when the element has no children.
			bool exportedWithBookmarksAvailable = bookmarks != null && bookmarks.Count > 0;

			// Called with the stored title and size, so the restored item shows the same name and
			// estimate it had when saved.
			var collectorItemVideoClip = AddVideoClip(video, thumbnail, startTime, endTime, fileSize, title, exportedWithBookmarksAvailable);
			collectorItemVideoClip.Id = id;
			collectorItemVideoClip.HasExported = XmlConvert.ToBoolean(itemNode.GetAttribute(CollectorItemAttributes.HasExported).ToLower());
			collectorItemVideoClip.ExportFailed = XmlConvert.ToBoolean(itemNode.GetAttribute(CollectorItemAttributes.ExportFailed).ToLower());
			collectorItemVideoClip.FileSize = fileSize;
			collectorItemVideoClip.Bookmarks = bookmarks;
			collectorItemVideoClip.SetVideoExportProgressBarVisibility(!collectorItemVideoClip.HasExported);
			if (collectorItemVideoClip.ExportFailed)
			{
				collectorItemVideoClip.SetVideoExportSuccessfulResult(false);
				collectorItemVideoClip.SetVideoExportProgressBarVisibility(false);
			}
		}

		/// <summary>
		/// The first child is taken without checking its name; SaveVideoClip writes at most one
		/// child, a Bookmarks element, and only when bookmarks exist. For a saved clip with one
		/// BookmarkInfo carrying Title, Timestamp and Notes, this returns a one-item list, and a
		/// BookmarkInfo missing any of those three attributes throws a NullReferenceException when
		/// Value is read.
		/// </summary>
		private List<BookmarkInfo> GetBookmarks(XmlElement itemNode)
		{
			if(itemNode.ChildNodes.Count == 0)
			{
				return null;
			}

			//The First element in the child node is CollectorItemAttributes.Bookmarks
			//Grab the first element, then get all of its child nodes, which are the
			//BookmarkInfo items.
			XmlNode xmlNode = itemNode.FirstChild;
			if (xmlNode == null)
			{
				return null;
			}
			
			var childNodes = xmlNode.ChildNodes;
			var bookmarks = new List<BookmarkInfo>();

			foreach (XmlNode childNode in childNodes)
			{
				var bookmarkInfo = new BookmarkInfo();

				bookmarkInfo.Title = childNode.Attributes[CollectorItemAttributes.BookmarkTitle].Value;
				bookmarkInfo.Notes = childNode.Attributes[CollectorItemAttributes.BookmarkNotes].Value;
				bookmarkInfo.Timestamp = XmlConvert.ToDateTime(childNode.Attributes[CollectorItemAttributes.BookmarkTimestamp].Value, XmlDateTimeSerializationMode.RoundtripKind);

				bookmarks.Add(bookmarkInfo);
			}

			return bookmarks;
		}

		/// <summary>
		/// Local recordings are checked against the data store like clips, and a camera that no
		/// longer exists drops the item.
		/// </summary>
		private void LoadLocalRecordingFromFile(XmlElement itemNode)
		{
			int cameraId = Convert.ToInt32(itemNode.GetAttribute(CollectorItemAttributes.CameraId));
			int deviceId = Convert.ToInt32(itemNode.GetAttribute(CollectorItemAttributes.DeviceId));

			Camera camera = Builder.CoordinatorDataStore.CameraGet(cameraId);
			if (camera == null)
			{
				return;
			}

			Guid id = new Guid(itemNode.GetAttribute(CollectorItemAttributes.Id));
			string title = itemNode.GetAttribute(CollectorItemAttributes.Title);
			string localRecordingFilename = itemNode.GetAttribute(CollectorItemAttributes.LocalRecordingFilename);
			// The size is taken from the recording file now rather than from the stored ByteCount,
			// so a file that was removed since the last save shows 0.
			string localRecordingFilepath = Path.Combine(Builder.CoordinatorSettings.User.FolderLocalRecordings, localRecordingFilename);

			// The thumbnail name is the stored recording filename plus ".png", while
			// SaveLocalRecording applies Path.GetFileName first; the two agree when the stored
			// filename has no directory part.
			string collectorFilepath = string.Format("{0}{1}.png", UserCollectorFolder, localRecordingFilename);
			if (!File.Exists(collectorFilepath))
			{
				return;
			}

			Bitmap thumbnail = LoadImage(collectorFilepath);
			DateTime startTime = XmlConvert.ToDateTime(itemNode.GetAttribute(CollectorItemAttributes.StartTimestamp), XmlDateTimeSerializationMode.RoundtripKind);
			DateTime endTime = XmlConvert.ToDateTime(itemNode.GetAttribute(CollectorItemAttributes.EndTimestamp), XmlDateTimeSerializationMode.RoundtripKind);
			Video video = new Video(camera);

			long fileSize = GetFileSize(localRecordingFilepath);

			// SaveLocalRecording writes only complete recordings, and an end time other than
			// DateTime.MinValue sends AddLocalRecording down its completed branch, which enables
			// the item's checkbox.
			CollectorItemLocalRecording localRecording = AddLocalRecording(video, thumbnail, startTime, endTime, localRecordingFilename, fileSize, title);

			localRecording.HasExported = XmlConvert.ToBoolean(itemNode.GetAttribute(CollectorItemAttributes.HasExported).ToLower());
			localRecording.ExportFailed = XmlConvert.ToBoolean(itemNode.GetAttribute(CollectorItemAttributes.ExportFailed).ToLower());
			localRecording.SetVideoExportProgressBarVisibility(!localRecording.HasExported);
			if (localRecording.ExportFailed)
			{
				localRecording.SetVideoExportSuccessfulResult(false);
				localRecording.SetVideoExportProgressBarVisibility(false);
			}
			localRecording.FileSize = fileSize;
		}

		#endregion

		#region Methods - Saving

		/// <summary>
		/// Rebuilds the index from the panel's items instead of editing the old file, so removed
		/// items vanish and element order follows panel order, which LoadFromDisk then restores.
		/// </summary>
		public void Save()
		{
			// Create the xml output file
			XmlDocument xml = new XmlDocument() { XmlResolver = null };
			// The same empty-root template LoadXmlFile uses for a missing file; CreateElement
			// appends every item element to this root.
			const string template = "<Collector />";

			using (StringReader swin = new StringReader(template))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(swin, settings))
				{
					xml.Load(reader);
				}
			}

			foreach (CollectorItem collectorItem in Builder.CollectorPanel.CollectorItems)
			{
				SaveCollectorItem(xml, collectorItem);
			}

			// Nothing in this method catches exceptions, so a failure while writing one item's
			// image skips this call and leaves the previous index file on disk.
			SaveXmlFile(xml);
		}

		/// <summary>
		/// Items of any other type are left out of the index and will not come back on the next
		/// load.
		/// </summary>
		private void SaveCollectorItem(XmlDocument xml, CollectorItem item)
		{
			if (item is CollectorItemSnapshot)
			{
				SaveSnapshot(xml, item as CollectorItemSnapshot);
			}
			else if (item is CollectorItemLocalRecording)
			{
				SaveLocalRecording(xml, item as CollectorItemLocalRecording);
			}
			else if (item is CollectorItemVideoClip)
			{
				SaveVideoClip(xml, item as CollectorItemVideoClip);
			}
		}

		/// <summary>
		/// Writes the full picture, not the thumbnail, because LoadSnapshotFromFile rebuilds both
		/// the picture and the thumbnail from this single file.
		/// </summary>
		private void SaveSnapshot(XmlDocument xml, CollectorItemSnapshot snapshot)
		{
			// Save the image to disk
			string collectorFilepath = string.Format("{0}{1}.png", UserCollectorFolder, snapshot.Id);
			// The name is fixed by the Guid, so each save overwrites the same file instead of
			// adding copies.
			snapshot.Picture.Save(collectorFilepath, System.Drawing.Imaging.ImageFormat.Png);

			// Create the element
			XmlElement itemNode = CreateElement(xml, CollectorItemTypes.Snapshot);
			itemNode.SetAttribute(CollectorItemAttributes.Id, snapshot.Id.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.Title, snapshot.Title);
			if (snapshot.Video == null)
			{
				// A snapshot without a video stores Text.InvalidId for both ids; on load,
				// CameraGet with that id decides whether the snapshot gets a video back.
				itemNode.SetAttribute(CollectorItemAttributes.CameraId, Text.InvalidId);
				itemNode.SetAttribute(CollectorItemAttributes.DeviceId, Text.InvalidId);
			}
			else
			{
				itemNode.SetAttribute(CollectorItemAttributes.CameraId, snapshot.Video.Camera.Id.ToString());
				itemNode.SetAttribute(CollectorItemAttributes.DeviceId, snapshot.Video.Camera.Device.Id.ToString());
			}
			// bool.ToString writes "True" or "False" here, which is why the loaders lower-case the
			// value before XmlConvert.ToBoolean.
			itemNode.SetAttribute(CollectorItemAttributes.HasExported, snapshot.HasExported.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.ExportFailed, snapshot.ExportFailed.ToString());
			// RoundtripKind writes the time zone marker that matches the DateTimeKind, so the
			// loader restores the same kind.
			itemNode.SetAttribute(CollectorItemAttributes.Timestamp, XmlConvert.ToString(snapshot.Timestamp, XmlDateTimeSerializationMode.RoundtripKind));
			itemNode.SetAttribute(CollectorItemAttributes.ByteCount, snapshot.FileSize.ToString());
		}

		/// <summary>
		/// Unlike SaveSnapshot there is no null check here, so a clip must have a Video with a
		/// Camera and a Device when saved.
		/// </summary>
		private void SaveVideoClip(XmlDocument xmlDoc, CollectorItemVideoClip videoClip)
		{
			// Save the thumbnail to disk
			string thumbnailFilepath = string.Format("{0}{1}.png", UserCollectorFolder, videoClip.Id);
			// Only the small thumbnail is written for a clip; the video itself is produced later
			// by the export task.
			videoClip.Thumbnail.Save(thumbnailFilepath, System.Drawing.Imaging.ImageFormat.Png);

			// Create the element
			XmlElement itemNode = CreateElement(xmlDoc, CollectorItemTypes.VideoClip);
			// CreateElement has already attached the element to the root, so the attributes only
			// need to be filled in.
			itemNode.SetAttribute(CollectorItemAttributes.Id, videoClip.Id.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.Title, videoClip.Title);

			itemNode.SetAttribute(CollectorItemAttributes.CameraId, videoClip.Video.Camera.Id.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.DeviceId, videoClip.Video.Camera.Device.Id.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.CameraNumber, videoClip.Video.Camera.Number.ToString());

			itemNode.SetAttribute(CollectorItemAttributes.StartTimestamp, XmlConvert.ToString(videoClip.StartTime, XmlDateTimeSerializationMode.RoundtripKind));
			itemNode.SetAttribute(CollectorItemAttributes.EndTimestamp, XmlConvert.ToString(videoClip.EndTime, XmlDateTimeSerializationMode.RoundtripKind));
			itemNode.SetAttribute(CollectorItemAttributes.ByteCount, videoClip.FileSize.ToString());

			// SourceName is written from the title, the same value ExportVideoClip gives the
			// task's SourceName and GetCollectorItemVideoClipByTask compares against.
			itemNode.SetAttribute(CollectorItemAttributes.SourceName, videoClip.Title);
			itemNode.SetAttribute(CollectorItemAttributes.IsAlternateStream, videoClip.IsAlternateStream.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.ClipFps, Text.Zero); // old fps --> works because it's only used for video creation, which should already be completed
			itemNode.SetAttribute(CollectorItemAttributes.HasExported, videoClip.HasExported.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.ExportFailed, videoClip.ExportFailed.ToString());

			// The dewarp attributes appear only for VideoView clips, and LoadVideoClipFromFile
			// treats their absence as not dewarped.
			VideoView videoView = videoClip.Video as VideoView;
			if (videoView != null)
			{
				itemNode.SetAttribute(CollectorItemAttributes.IsDewarpedStream, videoView.IsDewarpStream.ToString());
				itemNode.SetAttribute(CollectorItemAttributes.DewarpMountType, DewarpMountTypeConverter.GetDisplayText(videoView.MountType));
				itemNode.SetAttribute(CollectorItemAttributes.DewarpDisplayType, DewarpDisplayTypeConverter.GetDisplayText(videoView.DisplayType));

				// The stored position comes from the viewer's CalculateStandardPosition rather
				// than straight from videoView.Position, and the loader assigns it back to
				// Position unchanged.
				PointF dewarpPosition = Builder.CoordinatorViewer.CalculateStandardPosition(videoView);
				itemNode.SetAttribute(CollectorItemAttributes.DewarpPositionX, XmlConvert.ToString(dewarpPosition.X));
				itemNode.SetAttribute(CollectorItemAttributes.DewarpPositionY, XmlConvert.ToString(dewarpPosition.Y));
			}

			// With no bookmarks no child is written, so GetBookmarks later finds no children and
			// returns null; an empty list therefore reloads as null.
			if (videoClip.Bookmarks == null || videoClip.Bookmarks.Count == 0)
			{
				return;
			}

			// CreateElement first attaches the new element to the document root; the AppendChild
			// calls below then move it, because the XML DOM removes a node from its old parent
			// when it is appended elsewhere, so each BookmarkInfo ends up under Bookmarks and
			// Bookmarks under the clip element.
			XmlElement xmlBookmarks = CreateElement(xmlDoc, CollectorItemAttributes.Bookmarks);

			foreach (var bookmark in videoClip.Bookmarks)
			{
				XmlElement bookmarksInfo = CreateElement(xmlDoc, CollectorItemAttributes.BookmarkInfo);

				bookmarksInfo.SetAttribute(CollectorItemAttributes.BookmarkTitle, bookmark.Title);
				bookmarksInfo.SetAttribute(CollectorItemAttributes.BookmarkTimestamp, XmlConvert.ToString(bookmark.Timestamp, XmlDateTimeSerializationMode.RoundtripKind));
				bookmarksInfo.SetAttribute(CollectorItemAttributes.BookmarkNotes, bookmark.Notes);

				xmlBookmarks.AppendChild(bookmarksInfo);
			}

			itemNode.AppendChild(xmlBookmarks);
		}

		/// <summary>
		/// An unfinished recording is not written at all, so if the application saves while
		/// recording, that item is absent after the next load.
		/// </summary>
		private void SaveLocalRecording(XmlDocument xml, CollectorItemLocalRecording localRecording)
		{
			if (!localRecording.IsComplete)
			{
				// No need to save an unfinished local recording
				return;
			}

			// Save the thumbnail to disk
			string thumbnailFilepath = string.Format("{0}{1}.png", UserCollectorFolder, Path.GetFileName(localRecording.Filename));
			// The thumbnail is keyed by the recording's file name rather than the item Id, which
			// is the name LoadLocalRecordingFromFile and RemoveItem look for.
			localRecording.Thumbnail.Save(thumbnailFilepath, System.Drawing.Imaging.ImageFormat.Png);

			// Create the element
			XmlElement itemNode = CreateElement(xml, CollectorItemTypes.LocalRecording);
			itemNode.SetAttribute(CollectorItemAttributes.Id, localRecording.Id.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.Title, localRecording.Title);

			itemNode.SetAttribute(CollectorItemAttributes.CameraId, localRecording.Video.Camera.Id.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.DeviceId, localRecording.Video.Camera.Device.Id.ToString());

			// Filename is stored exactly as held, and the loader combines it with the local
			// recordings folder to find the file again.
			itemNode.SetAttribute(CollectorItemAttributes.LocalRecordingFilename, localRecording.Filename);
			itemNode.SetAttribute(CollectorItemAttributes.StartTimestamp, XmlConvert.ToString(localRecording.StartTime, XmlDateTimeSerializationMode.RoundtripKind));
			itemNode.SetAttribute(CollectorItemAttributes.EndTimestamp, XmlConvert.ToString(localRecording.EndTime, XmlDateTimeSerializationMode.RoundtripKind));
			itemNode.SetAttribute(CollectorItemAttributes.ByteCount, localRecording.FileSize.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.HasExported, localRecording.HasExported.ToString());
			itemNode.SetAttribute(CollectorItemAttributes.ExportFailed, localRecording.ExportFailed.ToString());
		}

		/// <summary>
		/// Every element is attached to the root when created, which lets the Save methods just
		/// fill in attributes; nested elements are moved to their real parent afterwards.
		/// </summary>
		private XmlElement CreateElement(XmlDocument xmlDoc, string elementName)
		{
			XmlElement itemNode = xmlDoc.CreateElement(elementName);
			xmlDoc.DocumentElement.AppendChild(itemNode);
			return itemNode;
		}

		/// <summary>
		/// XmlDocument.Save creates the file or truncates an existing one, replacing the whole
		/// index.
		/// </summary>
		private void SaveXmlFile(XmlDocument xml)
		{
			xml.Save(CollectorXmlFilePath);
		}

		#endregion

		#region Methods - Update Changed Files

		/// <summary>
		/// Update the changed title in TruNavCollector.xml file
		/// </summary>
		/// <param name="item">CollectorItem Object</param>
		private void UpdateCollectorItem(CollectorItem item)
		{
			if (item is CollectorItemSnapshot)
			{
				UpdateSnapshot(item as CollectorItemSnapshot);
			}
			else if (item is CollectorItemLocalRecording)
			{
				UpdateLocalRecording(item as CollectorItemLocalRecording);
			}
			else if (item is CollectorItemVideoClip)
			{
				UpdateVideoClip(item as CollectorItemVideoClip);
			}
		}

		/// <summary>
		/// Update the Snapshot title
		/// </summary>
		/// <param name="snapshot">Snapshot Collector Item</param>
		private void UpdateSnapshot(CollectorItemSnapshot snapshot)
		{
			// Without an index file there is nothing to rename, and the new title reaches disk
			// only at the next Save.
			if (!File.Exists(CollectorXmlFilePath))
			{
				return;
			}

			//update the xml file
			XmlDocument xmlDoc = new XmlDocument() { XmlResolver = null };

			using (StreamReader s = new StreamReader(CollectorXmlFilePath))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(s, settings))
				{
					xmlDoc.Load(reader);
				}
			}
			// The absolute path matches only Snapshot elements that sit directly under the
			// Collector root.
			var nodes = xmlDoc.SelectNodes(@"/Collector/Snapshot");

			foreach (XmlNode node in nodes)
			{
				// Guid.ToString gives the same "D" format that SaveSnapshot wrote, so a plain
				// string comparison finds the entry; an element without an Id attribute makes
				// Attributes return null and throws, which collectorItem_ItemNameChanged catches.
				if (node.Attributes[CollectorItemAttributes.Id].Value != snapshot.Id.ToString())
				{
					continue;
				}

				var titleAttribute = node.Attributes[CollectorItemAttributes.Title];
				if (titleAttribute != null)
				{
					titleAttribute.Value = snapshot.Title;
				}
			}

			// The file is written back even when no element matched, leaving its content the same.
			xmlDoc.Save(CollectorXmlFilePath);
		}

		/// <summary>
		/// Update the videoClip source title
		/// </summary>
		/// <param name="videoClip">VideoClip Collector Item</param>
		private void UpdateVideoClip(CollectorItemVideoClip videoClip)
		{
			if (!File.Exists(CollectorXmlFilePath))
			{
				return;
			}

			//update the xml file
			XmlDocument xmlDoc = new XmlDocument() { XmlResolver = null };

			using (StreamReader s = new StreamReader(CollectorXmlFilePath))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(s, settings))
				{
					xmlDoc.Load(reader);
				}
			}
			var nodes = xmlDoc.SelectNodes(@"/Collector/VideoClip");

			foreach (XmlNode node in nodes)
			{
				if (node.Attributes[CollectorItemAttributes.Id].Value != videoClip.Id.ToString())
				{
					continue;
				}

				var titleAttribute = node.Attributes[CollectorItemAttributes.Title];
				if (titleAttribute != null)
				{
					titleAttribute.Value = videoClip.Title;
				}
			}

			xmlDoc.Save(CollectorXmlFilePath);
		}

		/// <summary>
		/// Update the LocalRecording Source title
		/// </summary>
		/// <param name="localRecording">LocalRecording Collector Item</param>
		private void UpdateLocalRecording(CollectorItemLocalRecording localRecording)
		{
			if (!File.Exists(CollectorXmlFilePath))
			{
				return;
			}

			//update the xml file
			XmlDocument xmlDoc = new XmlDocument() { XmlResolver = null };

			using (StreamReader s = new StreamReader(CollectorXmlFilePath))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(s, settings))
				{
					xmlDoc.Load(reader);
				}
			}

			var nodes = xmlDoc.SelectNodes(@"/Collector/LocalRecording");

			foreach (XmlNode node in nodes)
			{
				if (node.Attributes[CollectorItemAttributes.Id].Value != localRecording.Id.ToString())
				{
					continue;
				}

				var titleAttribute = node.Attributes[CollectorItemAttributes.Title];
				if (titleAttribute != null)
				{
					titleAttribute.Value = localRecording.Title;
				}
			}

			xmlDoc.Save(CollectorXmlFilePath);
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Builder.CollectorPanel must already exist, since the button state is set and panel
		/// events are subscribed here; each new instance adds its own handlers to the same panel
		/// controls.
		/// </summary>
		public CoordinatorCollector()
		{
			EnableActionButtons();

			Builder.CollectorPanel.buttonSelectAll.Click += LabelSelectAll_Click;
			Builder.CollectorPanel.buttonDeleteAll.Click += LabelCloseAll_Click;
			Builder.CollectorPanel.buttonExport.Click += ButtonExport_Click;
			Builder.CollectorPanel.buttonShowFolder.Click += LabelShowFolder_Click;
			Builder.CollectorPanel.timerDiskFreeSpaceMonitoring.Tick += TimerDiskFreeSpaceMonitoring_Tick;
			Builder.CollectorPanel.Load += CollectorPanel_Load;

			// A missing player file is only logged; exports still run, and
			// ExportStandalonePlayerFile quietly skips the copy.
			PlayerExePath = SettingsMachine.PlayerFilePath;
			if (!File.Exists(PlayerExePath))
			{
				CoordinatorLogging.LogWarning("TruNavPlayer.exe was not found! It is needed to export local recordings.");
			}
		}

		#endregion

		#region Methods - Local Recordings

		/// <summary>
		/// Accepts only a bare file name inside baseDirectory and returns its full path. For a base
		/// of C:\Rec, "clip.mp4" resolves to C:\Rec\clip.mp4; "..\x" fails the ".." test, and
		/// "sub\clip.mp4" fails because '\' is an invalid file name character. Any name containing
		/// "..", such as "a..b.mp4", is rejected too. On every failure, including an exception, it
		/// logs, returns false and leaves resolvedPath null.
		/// </summary>
		private bool ValidatePathIsWithinDirectory(string baseDirectory, string filename, out string resolvedPath)
		{
			resolvedPath = null;

			try
			{
				// Validate basic parameters
				if (string.IsNullOrWhiteSpace(baseDirectory) || string.IsNullOrWhiteSpace(filename))
				{
					CoordinatorLogging.LogWarning("Path validation failed: baseDirectory or filename is null or empty");
					return false;
				}

				// Ensure base directory exists
				if (!Directory.Exists(baseDirectory))
				{
					CoordinatorLogging.LogWarning($"Path validation failed: base directory does not exist: {baseDirectory}");
					return false;
				}

				// Get the full path of the base directory
				string resolvedBaseDirectory = Path.GetFullPath(baseDirectory);

				// Validate filename doesn't contain dangerous characters or path elements
				if (Path.IsPathRooted(filename) || filename.Contains("..") ||
					filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
				{
					CoordinatorLogging.LogWarning($"Path validation failed: filename contains invalid characters or path elements: {filename}");
					return false;
				}

				// Combine the directory and filename
				string combinedPath = Path.GetFullPath(Path.Combine(resolvedBaseDirectory, filename));

				// Ensure base directory ends with path separator for exact prefix matching
				if (!resolvedBaseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
				{
					// The trailing separator makes the prefix test exact: without it, C:\Rec would
					// also match C:\Recordings\clip.mp4.
					resolvedBaseDirectory += Path.DirectorySeparatorChar;
				}

				// Check if the resolved path starts with the resolved base path
				if (!combinedPath.StartsWith(resolvedBaseDirectory, StringComparison.OrdinalIgnoreCase))
				{
					// The test ignores case because Windows paths are case-insensitive, so
					// C:\REC\clip.mp4 counts as inside C:\Rec\.
					CoordinatorLogging.LogWarning($"Path validation failed: resolved path is outside base directory {resolvedBaseDirectory} for filename {filename}");
					return false;
				}

				// Path is valid
				resolvedPath = combinedPath;
				return true;
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError($"Exception occurred during path validation for baseDirectory: {baseDirectory}, filename: {filename}", ex);
				return false;
			}
		}

		/// <summary>
		/// Any state change of a video that has an unfinished local recording, other than entering
		/// PlaybackExporting, is treated as that recording stopping.
		/// </summary>
		public void CoordinatorHal_VideoStateChanged(Video video)
		{
			if (video.State == VideoState.PlaybackExporting)
			{
				// Were in the middle of export video. No need to update local recording size in this case
				return;
			}

			List<CollectorItemLocalRecording> collectorItemLocalRecordings = GetLocalRecordingItemInProgress();
			if (collectorItemLocalRecordings.Count == 0)
			{
				// There are no local recordings in progress. No need to update the local recording size
				return;
			}

			foreach (CollectorItemLocalRecording localRecordingInProgress in collectorItemLocalRecordings)
			{
				// Videos are compared by reference, so only the exact Video instance the recording
				// was started with counts.
				if (localRecordingInProgress.Video == video)
				{
					LocalRecordingStopped(video);
				}
			}
		}

		/// <summary>
		/// Always scales to 64 by 48 pixels regardless of aspect ratio, so a 1920x1080 frame is
		/// squeezed into a 4:3 box.
		/// </summary>
		private Bitmap GetThumbnail(Image image)
		{
			return new Bitmap(image, 64, 48);
		}

		/// <summary>
		/// The title is "&lt;start time&gt; &lt;camera title&gt;-&lt;device title&gt;", and the
		/// time uses the current culture's format; characters that are invalid in file names, such
		/// as the ':' of a time, are replaced with '_', because this title also serves as the local
		/// recording file name and the export file name.
		/// </summary>
		public string GetCollectorItemTitle(Camera camera, DateTime startTime)
		{
			int x = Builder.CoordinatorSettings.VideoExtensionRetrieve().Length;
			string title = string.Format("{0} {1}-{2}", startTime, camera.Title, camera.Device.Title);
			//remove the : and In Windows the following characters are prohibited: \ / : * ? " < > |
			char[] invalidChars = Path.GetInvalidFileNameChars();
			char replaceChar = '_';

			// Titles with no invalid character are returned unchanged; otherwise every invalid
			// character is replaced with '_'.
			if (title.LastIndexOfAny(Path.GetInvalidFileNameChars()) == -1)
			{
				return title; //proceed as normal
			}
			else
			{
				foreach (char invalidChar in invalidChars)
				{
					title = title.Replace(invalidChar, replaceChar);
				}
			}

			return title;
		}

		/// <summary>
		/// Sanitizing writes back into item.Title, so the panel shows the cleaned name from then
		/// on. ExportVideoClip calls this before it copies item.Title into the task's SourceName,
		/// so the task and GetCollectorItemVideoClipByTask both see the cleaned title.
		/// </summary>
		private string GetFileName(CollectorItem item)
		{
			//remove the : and In Windows the following characters are prohibited: \ / : * ? " < > |
			char[] invalidChars = Path.GetInvalidFileNameChars();
			char replaceChar = '_';

			if (item.Title.LastIndexOfAny(Path.GetInvalidFileNameChars()) == -1)
			{
				return item.Title; //proceed as normal
			}

			foreach (char invalidChar in invalidChars)
			{
				item.Title = item.Title.Replace(invalidChar, replaceChar);
			}

			return item.Title;
		}

		/// <summary>
		/// Snapshots export as ".png"; every other item type uses the configured video extension,
		/// and a null item gets no extension.
		/// </summary>
		private string GetFileExtension(CollectorItem item)
		{
			if (item == null)
			{
				return string.Empty;
			}

			if (item is CollectorItemSnapshot)
			{
				return ".png";
			}

			return Builder.CoordinatorSettings.VideoExtensionRetrieve();
		}

		private string GetFilenameWithExtension(CollectorItem item)
		{
			return string.Format("{0}{1}", GetFileName(item), GetFileExtension(item));
		}

		/// <summary>
		/// Produces "&lt;title&gt;_&lt;n&gt;&lt;extension&gt;", for example "Cam_2.png", which
		/// ExportSnapshot uses to avoid overwriting an existing file.
		/// </summary>
		private string GetFilenameWithExtension(CollectorItem item, int fileCopyNumber)
		{
			return string.Format("{0}_{1}{2}", GetFileName(item), fileCopyNumber, GetFileExtension(item));
		}

		/// <summary>
		/// The reported size is the length of a JPEG encoding made in memory, not the size of any
		/// file on disk; an encoding failure reports 0, which later shows as an undetermined size.
		/// </summary>
		private long GetSnapshotSize(Image image)
		{
			try
			{

				using (MemoryStream stream = new MemoryStream())
				{
					image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
					return stream.Length;
				}
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Snapshots of the whole active viewer, or with no video, are titled "Exported-&lt;viewer
		/// name&gt;-&lt;timestamp&gt;"; camera snapshots get the camera-based title. Invalid file
		/// name characters are cleaned only when the item is exported.
		/// </summary>
		public CollectorItemSnapshot AddSnapshot(Video video, Bitmap picture, DateTime timestamp, bool isActiveViewerSnapshot)
		{
			string title;
			if (isActiveViewerSnapshot || video == null)
			{
				title = string.Format("Exported-{0}-{1}", Builder.ViewerPanel.ActiveViewer.Name, timestamp);
			}
			else
			{
				title = GetCollectorItemTitle(video.Camera, timestamp);
			}

			return AddSnapshot(video, picture, timestamp, title);
		}

		public CollectorItemSnapshot AddSnapshot(Video video, Bitmap picture, DateTime timestamp, string title)
		{
			Bitmap thumbnail = GetThumbnail(picture);

			long fileSize = GetSnapshotSize(picture);

			string tooltip = string.Format(Text.SnapshotDimensions, picture.Width, picture.Height);

			CollectorItemSnapshot item = new CollectorItemSnapshot(title, video, thumbnail, picture, timestamp, fileSize, tooltip);

			AddItem(item);

			// Both the tooltip text passed to the constructor and this call are applied; this call
			// comes after AddItem.
			item.SetToolTip(CoordinatorText.GetText(TextId.SnapshotTooltip));
			// Print, preview and e-mail events are wired only for snapshots; the events common to
			// all items are wired in AddItem.
			item.PrintImage += collectorItemSnapshot_PrintImage;
			item.PrintPreviewImage += collectorItemSnapshot_PrintPreviewImage;
			item.EmailImage += collectorItemSnapshot_EmailImage;

			return item;
		}

		/// <summary>
		/// The raising item is ignored; the export dialog runs for the current selection, and
		/// unlike the Export button it does not select every item first.
		/// </summary>
		public void Item_ExportItem(CollectorItem item)
		{
			DoExport();
		}

		/// <summary>
		/// A failed size estimate leaves 0, which the tooltip shows as an undetermined size.
		/// Without a supplied image a frame is taken from the video; when that frame is null or
		/// cannot be copied, the exception is swallowed and the default collector thumbnail is
		/// kept.
		/// </summary>
		public CollectorItemVideoClip AddVideoClip(Video video, DateTime startTime, DateTime endTime, bool isBookmarkAvailable, System.Drawing.Image thumbImage = null)
		{
			long fileSize = 0;

			try
			{
				fileSize = Builder.CoordinatorHal.ExportVideoEstimatedFileSize(video, startTime, endTime);
			}
			catch { }

			if (thumbImage == null)
			{
				thumbImage = Builder.CoordinatorHal.ExportSnapshot(video);
			}

			Bitmap thumbnail = Resources.Collector_DefaultThumbnail;

			try
			{
				Bitmap snapshot = new Bitmap(thumbImage);
				thumbnail = GetThumbnail(snapshot);
			}
			catch { }

			return AddVideoClip(video, thumbnail, startTime, endTime, fileSize, isBookmarkAvailable);
		}

		/// <summary>
		/// Used for new clips, so the title is generated from the camera and start time, and the
		/// tooltip shows the estimated size.
		/// </summary>
		public CollectorItemVideoClip AddVideoClip(Video video, Bitmap thumbnail, DateTime startTime, DateTime endTime, long estimatedFileSize, bool isBookmarkAvailable)
		{
			string title = GetCollectorItemTitle(video.Camera, startTime);
			string tooltip = string.Format(CoordinatorText.GetText(TextId.VideoExportTooltip), GetFormattedFileSize(estimatedFileSize, true));

			CollectorItemVideoClip item = new CollectorItemVideoClip(title, video, thumbnail, startTime, endTime, estimatedFileSize, true);

			if (isBookmarkAvailable)
			{
				SetVideoExportWithBookmarksIcon(item);
			}

			AddItem(item);
			item.SetToolTip(tooltip);
			return item;
		}
		
		/// <summary>
		/// Used when restoring from the index, so the saved title is kept instead of being
		/// regenerated.
		/// </summary>
		public CollectorItemVideoClip AddVideoClip(Video video, Bitmap thumbnail, DateTime startTime, DateTime endTime, long estimatedFileSize, string title, bool isBookmarkAvailable)
		{
			string tooltip = string.Format(CoordinatorText.GetText(TextId.VideoExportTooltip), GetFormattedFileSize(estimatedFileSize, true));

			CollectorItemVideoClip item = new CollectorItemVideoClip(title, video, thumbnail, startTime, endTime, estimatedFileSize, false);

			if (isBookmarkAvailable)
			{
				SetVideoExportWithBookmarksIcon(item);
			}

			AddItem(item);
			item.SetToolTip(tooltip);
			return item;
		}

		private void SetVideoExportWithBookmarksIcon(CollectorItemVideoClip item)
		{
			item.panelIcon.BackgroundImage = Resources.Timeline_ExportVideo_Bookmark;
		}

		/// <summary>
		/// Starts an in-progress item: the start is now, the thumbnail comes from the current
		/// frame, the file name is the sanitized title, and DateTime.MinValue as the end time marks
		/// it unfinished.
		/// </summary>
		public CollectorItemLocalRecording AddLocalRecording(Video video)
		{
			DateTime startTime = DateTime.Now;
			Bitmap picture = Builder.CoordinatorHal.ExportSnapshot(video);
			Bitmap thumbnail = GetThumbnail(picture);
			string filename = GetCollectorItemTitle(video.Camera, startTime);
			return AddLocalRecording(video, thumbnail, startTime, DateTime.MinValue, filename, 0, string.Empty);
		}

		private CollectorItemLocalRecording AddLocalRecording(Video video, Bitmap thumbnail, DateTime startTime, DateTime endTime, string fileName, long fileSize, string title)
		{
			// An empty title falls back to the file name, which is the case for every new
			// recording started through the public overload.
			if (title == string.Empty)
				title = fileName;

			CollectorItemLocalRecording item;
			// DateTime.MinValue is the in-progress marker here and in LocalRecordingStopped.
			if (endTime == DateTime.MinValue)
			{
				// Local recording is still in progress
				item = new CollectorItemLocalRecording(title, video, thumbnail, startTime, fileName);

				// An in-progress item cannot be checked for export, and the disk-space timer
				// starts; Start on a timer that is already running leaves it running.
				item.SetToolTip(CoordinatorText.GetText(TextId.StopLocalRecordingTooltip));
				item.EnableCheckBoxSelected(false);

				Builder.CollectorPanel.timerDiskFreeSpaceMonitoring.Start();
			}
			else
			{
				// Local recording is complete
				item = new CollectorItemLocalRecording(title, video, thumbnail, startTime, endTime, fileName, fileSize);

				// A completed recording can be selected for export straight away.
				item.SetToolTip(CoordinatorText.GetText(TextId.LocalRecordingTooltip));
				item.EnableCheckBoxSelected(true);
			}
			item.FileSize = fileSize;
			AddItem(item);
			return item;
		}

		/// <summary>
		/// The file size is read before the item is marked stopped. The recording's own end time is
		/// used when it has one; otherwise the device's current clock is taken as the end.
		/// </summary>
		public void LocalRecordingStopped(Video video)
		{
			// The disk monitor stops here even if other recordings are still running;
			// AddLocalRecording starts it again for the next one.
			Builder.CollectorPanel.timerDiskFreeSpaceMonitoring.Stop();

			CollectorItemLocalRecording collectorItemLocalRecording = GetCollectorItemLocalRecording(video);
			if (collectorItemLocalRecording == null)
			{
				return;
			}

			UpdateLocalRecordingFileSize(collectorItemLocalRecording);

			DateTime deviceTime = Builder.CoordinatorHal.GetDeviceDateTime(video);
			if (video.LocalFileRecording != null && video.LocalFileRecording.EndTime != DateTime.MinValue)
			{
				collectorItemLocalRecording.LocalRecordingStopped(video.LocalFileRecording.EndTime);
			}
			else
			{
				collectorItemLocalRecording.LocalRecordingStopped(deviceTime);
			}

			// Only once the item reports complete does it get the finished tooltip and an enabled
			// checkbox.
			if (collectorItemLocalRecording.IsComplete)
			{
				collectorItemLocalRecording.SetToolTip(CoordinatorText.GetText(TextId.LocalRecordingTooltip));
				collectorItemLocalRecording.EnableCheckBoxSelected(true);
			}

			CalculateEstimatedExportFileSize();
		}

		/// <summary>
		/// On each tick, sizes of in-progress recordings are refreshed, the total is recalculated,
		/// and free space is checked on the drive root of SettingsMachine.Folder, for example "D:\"
		/// for a folder on D:.
		/// </summary>
		private void TimerDiskFreeSpaceMonitoring_Tick(object sender, EventArgs e)
		{
			try
			{
				UpdateLocalRecordingInProgressFileSize();
				
				CalculateEstimatedExportFileSize();

				string localRecordingDir = Path.GetPathRoot(SettingsMachine.Folder);

				DriveInfo drive = new DriveInfo(localRecordingDir);
				if (drive.AvailableFreeSpace <= MinimumFreeSpaceWarning)
				{
					// The timer stops before the message box is shown, so the warning is not
					// raised again on every tick while the box is open.
					Builder.CollectorPanel.timerDiskFreeSpaceMonitoring.Stop();
					MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.LocalRecordingDiskFreeSpaceWarning), localRecordingDir));
				}
			}
			catch (Exception ex)
			{
				// Any failure, such as an unreadable drive, stops monitoring until another
				// recording starts the timer.
				Builder.CollectorPanel.timerDiskFreeSpaceMonitoring.Stop();
				CoordinatorLogging.LogError("Could not get status of free disk space", ex);
			}
		}

		private void UpdateLocalRecordingInProgressFileSize()
		{
			List<CollectorItemLocalRecording> localRecordingsInProgress = GetLocalRecordingItemInProgress();
			if (localRecordingsInProgress.Count == 0)
			{
				return;
			}

			foreach (CollectorItemLocalRecording localRecording in localRecordingsInProgress)
			{
				UpdateLocalRecordingFileSize(localRecording);
			}
		}

		/// <summary>
		/// If the stored file name does not pass validation, the old size and tooltip are kept.
		/// </summary>
		private void UpdateLocalRecordingFileSize(CollectorItemLocalRecording localRecordingItem)
		{
			string filepath;
			if (!ValidatePathIsWithinDirectory(Builder.CoordinatorSettings.User.FolderLocalRecordings, localRecordingItem.Filename, out filepath))
			{
				CoordinatorLogging.LogWarning("Security: Attempted path traversal in local recording filename: " + localRecordingItem.Filename);
				return;
			}

			long length = GetFileSize(filepath);
			localRecordingItem.FileSize = length;
			// The tooltip shows the measured size labelled as actual rather than estimated.
			localRecordingItem.toolTip.SetToolTip(localRecordingItem, GetFormattedFileSize(length, false));
		}

		/// <summary>
		/// Returns a new list on each call, empty when no recording is running, so callers can
		/// iterate it while items change.
		/// </summary>
		private List<CollectorItemLocalRecording> GetLocalRecordingItemInProgress()
		{
			List<CollectorItemLocalRecording> inProgressItems = new List<CollectorItemLocalRecording>();
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
			{
				CollectorItemLocalRecording localRecordingItem = item as CollectorItemLocalRecording;
				if (localRecordingItem != null && !localRecordingItem.IsComplete)
				{
					inProgressItems.Add(localRecordingItem);
				}
			}
			return inProgressItems;
		}

		/// <summary>
		/// Returns 0 when the given file does not exist. When a sibling with ".ts" appended also
		/// exists, for example "rec.mp4.ts" next to "rec.mp4", that file's length is returned
		/// instead. I/O errors are logged and reported as 0.
		/// </summary>
		private long GetFileSize(string filepath)
		{
			try
			{
				if (!File.Exists(filepath))
				{
					return 0;
				}

				filepath = (File.Exists(filepath+(".ts")) ? (filepath + ".ts"):(filepath));

				FileInfo fileInfo = new FileInfo(filepath);
				return fileInfo.Length;
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError("Failed to get length of file: " + filepath, ex);
				return 0;
			}
		}

		/// <summary>
		/// Sizes below 1 MiB print in KB, below 1 GiB in MB, otherwise in GB, all with 1024-based
		/// units: 512000 bytes gives 500 KB, and 1572864 bytes gives 1.5 MB. Zero or negative
		/// always returns the "unable to determine" text; positive sizes get an Estimated or Actual
		/// suffix.
		/// </summary>
		public string GetFormattedFileSize(long byteCount, bool isEstimated)
		{
			// 1024 * 1024 * 1024 still fits in int arithmetic before the constant becomes a long,
			// so no overflow occurs.
			const long BINARY_SIZE_GB = 1024 * 1024 * 1024;
			const long BINARY_SIZE_MB = 1024 * 1024;	// Changed to Binary Prefix(1024 based)
			const long BINARY_SIZE_KB = 1024;

			string result = string.Empty;
			double filesize = byteCount;

			if (filesize <= 0)
			{
				result = String.Format(CoordinatorText.GetText(TextId.Megabytes), 0);
			}
			else if (byteCount < BINARY_SIZE_MB)
			{
				result = String.Format(Text.KilobyteFilesizeFormat, filesize / BINARY_SIZE_KB);
			}
			else if (byteCount < BINARY_SIZE_GB)
			{
				result = String.Format(Text.MegabyteFilesizeFormat, filesize / BINARY_SIZE_MB);
			}
			else
			{
				result = String.Format(Text.GigabyteFilesizeFormat, filesize / BINARY_SIZE_GB);
			}

			if (isEstimated)
			{
				if (filesize <= 0)
				{
					return CoordinatorText.GetText(TextId.UnableToDetermineFileSize);
				}
				return string.Format(Text.FilesizeEstimate, result, CoordinatorText.GetText(TextId.Estimated));
			}

			if (filesize <= 0)
			{
				return CoordinatorText.GetText(TextId.UnableToDetermineFileSize);
			}
			return string.Format(Text.FilesizeEstimate, result, CoordinatorText.GetText(TextId.Actual));
		}

		#endregion

		#region Methods - Export

		/// <summary>
		/// When the saved export folder no longer exists, the desktop is shown instead, but the
		/// setting itself is left unchanged.
		/// </summary>
		private void CollectorPanel_Load(object sender, EventArgs e)
		{
			string initialFolder = Builder.CoordinatorSettings.User.FolderExportedItems;
			if (!Directory.Exists(initialFolder))
			{
				// Set default to desktop
				initialFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			}

			Builder.CollectorPanel.ExportFolder = initialFolder;
		}

		/// <summary>
		/// Cancelling leaves both the panel's folder and the saved setting unchanged; choosing a
		/// folder updates both, so the next session starts there.
		/// </summary>
		private void BrowseDirectory()
		{
			Builder.CollectorPanel.errorProvider.Clear();

			if (_folderBrowserDialog == null)
			{
				_folderBrowserDialog = new FolderBrowserDialog();
				_folderBrowserDialog.ShowNewFolderButton = true;
				_folderBrowserDialog.Description = "Choose export location:";
			}

			// If directory exists, set the browse folder to that directory
			if (Directory.Exists(Builder.CollectorPanel.ExportFolder))
			{
				// Only when the current export folder exists is it preselected; otherwise the
				// dialog's root is set to the desktop and any SelectedPath left from earlier use
				// stays.
				_folderBrowserDialog.SelectedPath = Builder.CollectorPanel.ExportFolder;
			}
			else
			{
				// Otherwise, set the default directory to the desktop
				_folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
			}

			// Show the browse folders dialog and handle the result
			if (_folderBrowserDialog.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
			{
				return;
			}

			// Update the textbox to display the values
			Builder.CollectorPanel.ExportFolder = _folderBrowserDialog.SelectedPath;

			// Update the default value to use in subsequent sessions
			Builder.CoordinatorSettings.User.FolderExportedItems = Builder.CollectorPanel.ExportFolder;

			EnableActionButtons();
		}

		/// <summary>
		/// The order matters: the user first confirms closing single-connection playback, then the
		/// folder is created, then the player is copied when any clip or recording is selected, and
		/// only then are items exported. Any exception, including the wrapped player-copy errors,
		/// is shown both in the status bar and in a message box, and the cursor is always restored.
		/// </summary>
		private void StartExportTask(DateTime when, bool removeTaskOnCompleted)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (!CloseLiveAndPlaybackForSingleConnectionDevices())
				{
					return;
				}

				CreateExportFolder();

				if (IsStandalonePlayerExportRequired())
				{
					ExportStandalonePlayer();
				}

				ExportCollectorItems(when, removeTaskOnCompleted);
			}
			catch (Exception ex)
			{
				// Remove IP Addresses and port from error
				string statusMessage = string.Format(Text.FailedToExport, ex.Message);
				// The status bar gets the full message, while the message box text first passes
				// through RemoveVendorInformation.
				Builder.FormMain.ShowStatusMessageError(statusMessage);
				MessageBox.Show(Builder.CoordinatorMain.RemoveVendorInformation(statusMessage));
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Snapshots alone never need the player; any selected clip or local recording does.
		/// </summary>
		private bool IsStandalonePlayerExportRequired()
		{
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
			{
				if (item is CollectorItemLocalRecording || item is CollectorItemVideoClip)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The question is asked only when some selected clip's camera is open on a device that
		/// allows one playback connection. Answering anything but Yes cancels the export, while Yes
		/// closes the open video of each selected clip whose device allows at most one connection,
		/// so the export task can use that connection.
		/// </summary>
		private bool CloseLiveAndPlaybackForSingleConnectionDevices()
		{
			if (!AnyDevicesSupportOnlyOneConnection)
			{
				return true;
			}

			string message = CoordinatorText.GetText(TextId.ConfirmCloseAllPlayback);
			string caption = CoordinatorText.GetText(TextId.QuestionCaption);

			DialogResult userResponse = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (userResponse != DialogResult.Yes)
			{
				return false;
			}

			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
			{
				if (item is CollectorItemLocalRecording)
				{
					continue;
				}

				if (item is CollectorItemVideoClip)
				{
					if (item.Video.Camera.Device.Capabilities.MaxPlaybackConnectionsPerDevice <= 1)
					{
						Video video = Builder.CoordinatorViewer.VideoGet(item.Video.Camera);
						if (video != null)
						{
							// All cameras of the device are closed before the video is removed
							// from the viewer.
							Builder.CoordinatorViewer.CamerasClose(video.Camera.Device);
							Builder.CoordinatorViewer.VideoRemove(video);
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// True only when a selected clip's device allows exactly one playback connection and that
		/// camera currently has an open video.
		/// </summary>
		private bool AnyDevicesSupportOnlyOneConnection
		{
			get
			{
				foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
				{
					if (item is CollectorItemLocalRecording)
					{
						continue;
					}

					if (item is CollectorItemVideoClip)
					{
						if (item.Video.Camera.Device.Capabilities.MaxPlaybackConnectionsPerDevice == 1 && Builder.CoordinatorViewer.VideoGet(item.Video.Camera) != null)
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		/// <summary>
		/// A failure is reported but not rethrown, so the export continues and later file writes
		/// raise their own errors.
		/// </summary>
		private void CreateExportFolder()
		{
			string folderpath = Builder.CollectorPanel.ExportFolder;
			try
			{
				if (!Directory.Exists(folderpath))
				{
					Directory.CreateDirectory(folderpath);
				}
			}
			catch
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(CoordinatorText.GetText(TextId.PermissionToCreateFolderDenied) + folderpath);
			}
		}

		public void ExportStandalonePlayer()
		{
			string exportFolder = Builder.CollectorPanel.ExportFolder;
			ExportStandalonePlayerFile(StandalonePlayerFileName, exportFolder);
		}

		/// <summary>
		/// The copy is skipped when the source is missing or a copy already exists in the export
		/// folder. Copy errors are rethrown with localized text, and StartExportTask shows them to
		/// the user.
		/// </summary>
		private void ExportStandalonePlayerFile(string filename, string exportFolder)
		{
			string filepath = SettingsMachine.PlayerFilePath;
			if (!File.Exists(filepath))
			{
				return;
			}

			try
			{
				string destinationFilepath = Path.Combine(exportFolder, filename);
				if (!File.Exists(destinationFilepath))
				{
					File.Copy(filepath, destinationFilepath, true);
				}
			}
			catch(IOException ex)
			{
				throw new Exception(CoordinatorText.GetText(TextId.ExportingStandalonePlayerIOExceptionMessage), ex);
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format(CoordinatorText.GetText(TextId.ExportingStandalonePlayerExceptionMessage), filepath), ex);
			}
		}

		/// <summary>
		/// Builds the summary text from the selected item types, then exports each selected item in
		/// panel order. Snapshots and local recordings are written immediately, while clips only
		/// become scheduled tasks, so the success message means "started". An exception stops the
		/// remaining items and is reported here instead of reaching StartExportTask.
		/// </summary>
		private void ExportCollectorItems(DateTime when, bool removeTaskOnCompleted)
		{
			try
			{
				string videoExtension = string.Empty;
				string extensions = string.Empty;
				string itemCount = string.Empty;

				if (SnapshotsSelected)
				{
					if (!string.IsNullOrEmpty(extensions))
					{
						extensions += ", ";
					}
					extensions += CoordinatorText.GetText(TextId.Snapshot);
				}

				if (LocalRecordingsSelected)
				{
					if (!string.IsNullOrEmpty(extensions))
					{
						extensions += ", ";
					}
					extensions += CoordinatorText.GetText(TextId.StandalonePlayerExtension);
				}

				if (!string.IsNullOrEmpty(extensions))
				{
					itemCount = string.Format(CoordinatorText.GetText(TextId.ItemCount), extensions);
				}

				bool taskForVideoClipWasCreated = false;
				// Despite its name, this flag becomes true as soon as any clip is selected, and
				// the check after the loop combines it with whether any clip task was created.
				bool alreadyExportedVideoClips = false;

				foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
				{
					if (item is CollectorItemVideoClip)
					{
						alreadyExportedVideoClips = true;
					}
					
					if (item is CollectorItemVideoClip)
					{
						//Check the file didnt already exist, if it did and the user continues to export the collectors item skip exporting over the file
						var fullPath = Path.Combine(Builder.CollectorPanel.ExportFolder, GetFilenameWithExtension(item));

						// A clip whose output file already exists is skipped entirely. For
						// example, with two clips selected and both files present, no task is
						// created and the "file exists" message appears; with only one file
						// present, the other clip is exported and no message is shown.
						if (File.Exists(fullPath))
						{
							continue;
						}
					}	
					
					// Each item restarts at 0 percent with a visible bar before its export begins.
					item.SetVideoExportProgressState(0);
					item.SetVideoExportProgressBarVisibility(true);

					ExportCollectorItem(item, when, removeTaskOnCompleted);

					if (item is CollectorItemVideoClip)
					{
						taskForVideoClipWasCreated = true;
					}
				}

				if (VideoClipsSelected)
				{
					videoExtension = CoordinatorText.GetText(TextId.NativeFormat);
				}

				// Shown only when clips were selected and every one of them was skipped.
				if (alreadyExportedVideoClips && !taskForVideoClipWasCreated)
				{
					MessageBox.Show(CoordinatorText.GetText(TextId.VideoFileExistsMessage), CoordinatorText.GetText(TextId.VideoFileExistsCaption));
				}

				Builder.FormMain.ShowStatusMessage(string.Format(Text.ExportedSuccessfully, itemCount, videoExtension));
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				string statusMessage = string.Format(CoordinatorText.GetText(TextId.ExportingItemsFailed), ex.Message);
				Builder.FormMain.ShowStatusMessageError(statusMessage);
				CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.ExportingCollectorItemsFailedLog), ex);
			}
		}

		/// <summary>
		/// Called as a task reports progress. At 100 percent or more the clip is marked exported
		/// and its size is replaced by the measured output: the total of the export folder's files
		/// for devices that export several files, otherwise the single output file's length.
		/// </summary>
		public void UpdateVideoExportProgressByTask(ScheduledTaskVideoExport videoExport, int percentComplete)
		{
			CollectorItemVideoClip collectorItemVideoClip = GetCollectorItemVideoClipByTask(videoExport);
			if (collectorItemVideoClip == null)
			{
				return;
			}

			collectorItemVideoClip.SetVideoExportProgressState(percentComplete);

			if (percentComplete >= 100)
			{
				// When the progress is complete, should disable the progress bar & set the successful result to TRUE
				MarkVideoExportSuccessed(collectorItemVideoClip);

				if (collectorItemVideoClip.Video.Camera.Device.Capabilities.ExportMultiVideoFiles)
				{
					collectorItemVideoClip.FileSize = GetSizeOfFiles(videoExport.Video, videoExport.StartDateTime, videoExport.OutputFilepath);
				}
				else
				{
					collectorItemVideoClip.FileSize = GetSizeOf(videoExport.OutputFilepath);
				}
			}
		}

		/// <summary>
		/// An aborted task marks the clip failed, hides the bar and resets progress; HasExported
		/// keeps its previous value.
		/// </summary>
		public void MarkVideoExportAbortedByTask(ScheduledTaskVideoExport videoExport)
		{
			CollectorItemVideoClip collectorItemVideoClip = GetCollectorItemVideoClipByTask(videoExport);
			if (collectorItemVideoClip == null)
			{
				return;
			}

			collectorItemVideoClip.ExportFailed = true;
			collectorItemVideoClip.SetVideoExportSuccessfulResult(false);
			collectorItemVideoClip.SetVideoExportProgressBarVisibility(false);
			collectorItemVideoClip.SetVideoExportProgressState(0);
		}

		private void MarkVideoExportSuccessed(CollectorItemVideoClip item)
		{
			item.HasExported = true;
			item.ExportFailed = false;
			item.SetVideoExportSuccessfulResult(true);
			item.SetVideoExportProgressBarVisibility(false);
		}

		/// <summary>
		/// Tasks carry no item reference, so clips are matched on title, start and end time; when
		/// two clips share all three, the first in panel order is returned.
		/// </summary>
		private CollectorItemVideoClip GetCollectorItemVideoClipByTask(ScheduledTaskVideoExport videoExport)
		{
			if (videoExport == null)
			{
				return null;
			}

			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
			{
				if (item is CollectorItemVideoClip)
				{
					CollectorItemVideoClip itemVideoClip = item as CollectorItemVideoClip;
					if (itemVideoClip.Title == videoExport.SourceName && itemVideoClip.StartTime == videoExport.StartDateTime && itemVideoClip.EndTime == videoExport.EndDateTime)
					{
						return itemVideoClip;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Items of any other type are skipped here without an error.
		/// </summary>
		private void ExportCollectorItem(CollectorItem item, DateTime when, bool removeTaskOnCompleted)
		{
			if (item is CollectorItemLocalRecording)
			{
				ExportLocalRecording(item as CollectorItemLocalRecording);
			}
			else if (item is CollectorItemSnapshot)
			{
				ExportSnapshot(item as CollectorItemSnapshot);
			}
			else if (item is CollectorItemVideoClip)
			{
				ExportVideoClip(item as CollectorItemVideoClip, when, removeTaskOnCompleted);
			}
		}

		/// <summary>
		/// Only finished recordings with a validated, existing file are exported, and each failed
		/// check returns silently. The hardware layer writes the export, an audit entry is added
		/// (offline or online, depending on the database type), and the item is then marked
		/// exported.
		/// </summary>
		private void ExportLocalRecording(CollectorItemLocalRecording item)
		{
			if (!item.IsComplete)
			{
				// No need to export a local recording that's still being recorded
				return;
			}

			string localRecordingFilepath;
			if (!ValidatePathIsWithinDirectory(Builder.CoordinatorSettings.User.FolderLocalRecordings, item.Filename, out localRecordingFilepath))
			{
				CoordinatorLogging.LogWarning("Security: Attempted path traversal in local recording filename: " + item.Filename);
				return;
			}
			if (!File.Exists(localRecordingFilepath))
			{
				// Could not find the filepath to export it.
				return;
			}

			string exportFilepath = Path.Combine(Builder.CollectorPanel.ExportFolder, GetFilenameWithExtension(item));

			Builder.CoordinatorHal.LocalRecordingExport(item.Video, localRecordingFilepath, exportFilepath);

			// The audit text joins the localized words for exported, video, from and to with the
			// recording's start and end times.
			var exportedVideo = string.Format("{0} {1} {2}, {3} {4}, {5}", CoordinatorText.GetText(TextId.Exported), CoordinatorText.GetText(TextId.Video), CoordinatorText.GetText(TextId.From), item.StartTime, CoordinatorText.GetText(TextId.To), item.EndTime);

			if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
			{
				Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.VideoDownload, item.Video.Camera.Title, exportedVideo);
			}
			else 
			{
				Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.VideoDownload, item.Video.Camera.Title, exportedVideo);
			}
			
			item.SetVideoExportSuccessfulResult(true);
			item.HasExported = true;
			item.SetVideoExportProgressState(100);
			item.SetVideoExportProgressBarVisibility(false);
			item.FileSize = item.FileSize;
		}

		/// <summary>
		/// The first free name is used: with "Cam.png" and "Cam_1.png" already present, the loop
		/// stops at "Cam_2.png", so an earlier export is never overwritten.
		/// </summary>
		private void ExportSnapshot(CollectorItemSnapshot item)
		{
			System.Drawing.Image exportSnapshot = item.Picture;
			string filepath = Path.Combine(Builder.CollectorPanel.ExportFolder, GetFilenameWithExtension(item));

			int fileCopyNumber = 0;
			while (File.Exists(filepath))
			{
				fileCopyNumber++;
				filepath = Path.Combine(Builder.CollectorPanel.ExportFolder, GetFilenameWithExtension(item, fileCopyNumber));
			}

			exportSnapshot.Save(filepath);

			item.SetVideoExportSuccessfulResult(true);
			item.HasExported = true;
			item.SetVideoExportProgressState(100);
			item.SetVideoExportProgressBarVisibility(true);
			item.FileSize = item.FileSize;
		}

		/// <summary>
		/// Builds a scheduled task for the clip rather than exporting now; CoordinatorTasks runs it
		/// at taskStartTime, and progress comes back through UpdateVideoExportProgressByTask, which
		/// matches on SourceName, StartDateTime and EndDateTime.
		/// </summary>
		private void ExportVideoClip(CollectorItemVideoClip item, DateTime taskStartTime, bool removeTaskOnCompleted)
		{
			ScheduledTaskVideoExport videoExport = new ScheduledTaskVideoExport();
			videoExport.UserId = Builder.CoordinatorDataStore.CurrentUser.Id;
			videoExport.MachineName = Environment.MachineName;
			videoExport.Type = ScheduledTaskTypeEnum.VideoExport;
			videoExport.ScheduledTime = taskStartTime;
			videoExport.Status = ScheduledTaskStatusEnum.Scheduled;
			videoExport.StatusMessage = CoordinatorText.GetText(TextId.TaskScheduled);
			videoExport.RemoveTaskWhenCompleted = removeTaskOnCompleted;
			videoExport.CanCancelWhileInProgress = true;

			// When the camera has dewarping enabled, a fresh VideoView gets the viewer's current
			// mount type; display type and position are copied only when the clip itself was
			// captured dewarped.
			if (Builder.CoordinatorViewer.IsDewarpEnabled(item.Video.Camera))
			{
				VideoView video = new VideoView(item.Video.Camera);
				video.MountType = Builder.CoordinatorViewer.MountTypeGet(item.Video.Camera);
				if (item.IsDewarpedStream)
				{
					video.IsDewarpStream = true;
					video.DisplayType = item.DewarpDisplayType;
					video.Position = item.DewarpPosition;
				}
				videoExport.Video = video;
			}
			else
			{
				videoExport.Video = item.Video;
			}

			videoExport.StartDateTime = item.StartTime;
			videoExport.EndDateTime = item.EndTime;
			videoExport.StreamNumber = 0;
			// The output path uses the sanitized title; ExportCollectorItems has already skipped
			// clips whose file exists at this path.
			videoExport.OutputFilepath = Path.Combine(Builder.CollectorPanel.ExportFolder, GetFilenameWithExtension(item));
			videoExport.ExportProgress = 0;
			videoExport.SourceName = item.Title;
			videoExport.IsAlternateStream = item.Video.IsAlternateStream;
			// The stored estimate goes with the task; the real size replaces it only once progress
			// reaches 100 percent.
			videoExport.EstimatedBytes = item.FileSize;
			videoExport.SourceFps = 0;
			videoExport.IsDewarpedStream = item.IsDewarpedStream;
			videoExport.DewarpMountingType = item.DewarpMountingType;
			videoExport.DewarpDisplayType = item.DewarpDisplayType;
			videoExport.DewarpPosition = item.DewarpPosition;
			videoExport.Bookmarks = item.Bookmarks;

			Builder.CoordinatorTasks.AddTask(videoExport);
		}
		#endregion

		#region CollectorItem event handlers

		/// <summary>
		/// Closing an item whose recording is still running asks first. No keeps the item, and Yes
		/// stops the recording through the controller before removal. When the last item goes,
		/// every file in the collector folder, the XML index included, is deleted.
		/// </summary>
		private void collectorItem_Close(CollectorItem collectorItem)
		{
			if (IsLocalRecordingInProgress(collectorItem))
			{
				DialogResult result = MessageBox.Show(CoordinatorText.GetText(TextId.StopCreatingLocalRecording), CoordinatorText.GetText(TextId.ConfirmCloseCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.No)
				{
					return;
				}

				Builder.CoordinatorController.LocalRecordingStop(collectorItem.Video);
			}

			RemoveItem(collectorItem);

			CalculateEstimatedExportFileSize();

			if (Builder.CollectorPanel.CollectorItems.Count == 0)
			{
				// Last collector item closed. Remove any remaining files
				DeleteAllCollectorFiles();
			}

			EnableActionButtons();
		}

		/// <summary>
		/// Checking or unchecking an item changes whether the player is needed, so the total is
		/// recalculated.
		/// </summary>
		private void collectorItem_CheckedChanged(CollectorItem collectorItem)
		{
			CalculateEstimatedExportFileSize();
			EnableActionButtons();
		}

		/// <summary>
		/// The temporary file name is the title with invalid characters turned into '_' and its
		/// extension changed to ".png"; a title "Cam:1" becomes "Cam_1.png", while a title
		/// containing a dot, "Lobby.cam", becomes "Lobby.png".
		/// </summary>
		private void collectorItemSnapshot_EmailImage(CollectorItemSnapshot collectorItem, Image image)
		{
			var filepath = Path.Combine(Path.GetTempPath(), string.Join("_", collectorItem.Title.Split(Path.GetInvalidFileNameChars())));
			filepath = Path.ChangeExtension(filepath, ".png");

			CreateSnapshotFile(filepath, collectorItem.Picture);
			Mapi mail = new Mapi();
			mail.AddAttachment(filepath);


			string subject = string.Format(CoordinatorText.GetText(TextId.SnapshotEmailSubject), collectorItem.Title);
			string body = CoordinatorText.GetText(TextId.SnapshotEmailBody);

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.EmailingSnapshot));

			// A return value of 0 from SendMailPopup counts as success; any other value shows the
			// mail object's last error.
			if (mail.SendMailPopup(subject, body) == 0)
            {
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.EmailingSnapshotSuccess));
            }
            else
            {
                Builder.FormMain.ShowStatusMessage(String.Format(CoordinatorText.GetText(TextId.EmailingSnapshotFailure), mail.GetLastError()));
            }
		}

		private void CreateSnapshotFile(string filepath, Image snapshotImage)
		{
			snapshotImage.Save(filepath);
		}

		/// <summary>
		/// A PrintDocument stored in the item's Tag by a cancelled print dialog is reused, so the
		/// preview keeps the printer and page choices made there; otherwise a new landscape
		/// document is built.
		/// </summary>
		private void collectorItemSnapshot_PrintPreviewImage(CollectorItemSnapshot collectorItem, Image image)
		{
			try
			{
				using (var dialog = new PrintPreviewDialog())
				{
					PrintDocument printDocument;

					// If printer settings have not been altered (indicated by no value in collectorItem.Tag), create new settings.
					if (collectorItem.Tag == null)
					{
						printDocument = new PrintDocument();

						// Always show image in landscape
						printDocument.DefaultPageSettings.Landscape = true;

						// Add PrintPage event handler to scale the image so it fits within page boundaries.
						printDocument.PrintPage += (sender, arg) =>
						{
							// When the picture is wider than the page, it is drawn at the page
							// bounds' width and height, so it takes the page's proportions rather
							// than its own; for example, a 4000x3000 picture on a 1100x850 page is
							// drawn at 1100x850. Narrower pictures are drawn at their pixel sizes.
							float imageWidth = collectorItem.Picture.Width;
							float imageHeight = collectorItem.Picture.Height;

							// if the picture width is wider than the page width, scale it down,
							// otherwise, printing the picture will look cut off.
							if (imageWidth > arg.PageSettings.Bounds.Width)
							{
								imageWidth = arg.PageSettings.Bounds.Width;
								imageHeight = arg.PageSettings.Bounds.Height;
							}
							arg.Graphics.DrawImage(collectorItem.Picture, 0, 0, imageWidth, imageHeight);
						};
					}
					// otherwise just show whatever is in the Tag
					else
					{
						printDocument = collectorItem.Tag as PrintDocument;
					}

					dialog.Document = printDocument;
					dialog.ShowDialog(Builder.FormMain);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Print Snapshot");
			}
		}

		/// <summary>
		/// OK prints with the chosen settings; Cancel keeps the configured document in Tag so the
		/// next print or preview reuses it instead of building a new one.
		/// </summary>
		private void collectorItemSnapshot_PrintImage(CollectorItemSnapshot collectorItem, Image image)
		{
			try
			{
				using (var dialog = new PrintDialog())
				{
					PrintDocument printDocument;
					// If printer settings have not been altered (indicated by no value in collectorItem.Tag), create new settings.
					if (collectorItem.Tag == null)
					{
						printDocument = new PrintDocument();

						// Always show image in landscape
						printDocument.DefaultPageSettings.Landscape = true;

						// Add PrintPage event handler to scale the image so it fits within page boundaries.
						printDocument.PrintPage += (sender, arg) =>
						{
							float imageWidth = collectorItem.Picture.Width;
							float imageHeight = collectorItem.Picture.Height;

							// if the picture width is wider than the page width, scale it down,
							// otherwise, printing the picture will look cut off.
							if (imageWidth > arg.PageSettings.Bounds.Width)
							{
								imageWidth = arg.PageSettings.Bounds.Width;
								imageHeight = arg.PageSettings.Bounds.Height;
							}
							arg.Graphics.DrawImage(collectorItem.Picture, 0, 0, imageWidth, imageHeight);
						};
					}
					// otherwise just show whatever is in the Tag
					else
					{
						printDocument = collectorItem.Tag as PrintDocument;
					}

					dialog.Document = printDocument;

					// Setting Document property of PrintDocument causes PrintPage event to fire,
					// causing DefaultPageSettings to be overwritten with draw settings.
					// Need to overwrite with saved printer settings afterwards. (Only after advanced configurations)
					DialogResult result = dialog.ShowDialog(Builder.FormMain);
					if (result == DialogResult.OK)
					{
						// Print the pages if "Print" is clicked
						printDocument.Print();
					}
					else if (result == DialogResult.Cancel)
					{
						// Save printer settings if something was selected in advanced dialog before "Cancel" was clicked
						dialog.Document.DefaultPageSettings = printDocument.PrinterSettings.DefaultPageSettings;
						// Both print handlers check Tag, so from here on they skip creating a
						// document and its PrintPage handler.
						collectorItem.Tag = dialog.Document;
					}
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Print Snapshot");
			}
		}

		/// <summary>
		/// Returns the first unfinished recording that uses this exact Video instance, or null when
		/// none does.
		/// </summary>
		private CollectorItemLocalRecording GetCollectorItemLocalRecording(Video video)
		{
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
			{
				CollectorItemLocalRecording localRecordingItem = item as CollectorItemLocalRecording;
				if (localRecordingItem == null)
				{
					continue;
				}

				if (localRecordingItem.Video == video && !localRecordingItem.IsComplete)
				{
					return localRecordingItem;
				}
			}
			return null;
		}

		/// <summary>
		/// The total covers all items, not only the selected ones, plus the player's size when any
		/// selected item needs it; it is always labelled as an estimate. The status bar message is
		/// cleared on every call, including each disk-monitor tick.
		/// </summary>
		public void CalculateEstimatedExportFileSize()
		{
			Builder.StatusBar.Message = string.Empty;

			long filesize = 0;
			if (IsStandalonePlayerExportRequired())
			{
				filesize = GetSizeOf(PlayerExePath);
			}

			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
			{
				filesize += item.FileSize;
			}

			Builder.CollectorPanel.labelTotalSizeValue.Text = GetFormattedFileSize(filesize, true);
			EnableActionButtons();
		}

		/// <summary>
		/// A missing file contributes 0, so a missing player does not inflate the total.
		/// </summary>
		private long GetSizeOf(string filepath)
		{
			if (!File.Exists(filepath))
			{
				return 0;
			}

			FileInfo fileInfo = new FileInfo(filepath);
			return fileInfo.Length;
		}

		/// <summary>
		/// First looks for "&lt;output folder&gt;\&lt;device title&gt;\&lt;camera
		/// title&gt;\&lt;start time as yyyyMMddTHHmmss&gt;", the export format with '-' and ':'
		/// removed. If that folder is absent, it strips the parent path and every separator from
		/// filepath and looks for a folder of that name under the parent. Only the files directly
		/// inside are summed, and 0 is returned when neither folder exists.
		/// </summary>
		private long GetSizeOfFiles(Video video, DateTime startTime, string filepath)
		{
			var info = Directory.GetParent(filepath);
			var directoryName = startTime.ToString("yyyy-MM-ddTHH:mm:ss").Replace(":",string.Empty).Replace("-",string.Empty);
			var firstPart = String.Format(@"{0}\{1}\{2}\{3}",info.FullName,video.Camera.Device.Title,video.Camera.Title,directoryName);

			if (!Directory.Exists(firstPart))
			{
				//If the directory doesnt exist, use a different method to find the directory
				string pathToDirectoryToGetSizeOf = filepath.Replace(info.FullName, string.Empty).Replace(Path.DirectorySeparatorChar + string.Empty, string.Empty).Replace(Path.AltDirectorySeparatorChar + string.Empty, string.Empty);
				// For a filepath of E:\Out\Clip.mp4, this checks for a directory named
				// E:\Out\Clip.mp4.
				string mostInnerFilePath = String.Format(@"{0}\{1}", info.FullName, pathToDirectoryToGetSizeOf);
				if (!Directory.Exists(mostInnerFilePath)) return 0;
				firstPart = mostInnerFilePath;
			}

			info = new DirectoryInfo(firstPart);
			FileInfo[] fileInfo = info.GetFiles();
			long sizeOfDir = 0;
			foreach (FileInfo file in fileInfo)
			{
				sizeOfDir += file.Length;
			}

			return sizeOfDir;
		}

		/// <summary>
		/// The total-size labels show only while items exist, and Select All is enabled only then.
		/// </summary>
		public void EnableActionButtons()
		{
			bool itemExists = true;

			if (Builder.CollectorPanel.CollectorItems.Count < 1)
			{
				itemExists = false;
			}

			Builder.CollectorPanel.labelTotalSizeValue.Visible = itemExists;
			Builder.CollectorPanel.labelTotalSize.Visible = itemExists;
			Builder.CollectorPanel.buttonExport.Enabled = true;
			Builder.CollectorPanel.buttonDeleteAll.Enabled = true;
			Builder.CollectorPanel.buttonSelectAll.Enabled = (Builder.CollectorPanel.CollectorItems.Count > 0);
		}

		/// <summary>
		/// False as soon as any selected recording is still running; otherwise true when at least
		/// one item is selected.
		/// </summary>
		private bool AreItemsAvailableForExport
		{
			get
			{
				int count = 0;
				foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
				{
					if (item is CollectorItemLocalRecording && !(item as CollectorItemLocalRecording).IsComplete)
					{
						//Local recording is still in progress. Cannot export it.
						return false;
					}
					count++;
				}

				return count > 0;
			}
		}

		/// <summary>
		/// True when any selected item is a video clip.
		/// </summary>
		private bool VideoClipsSelected
		{
			get
			{
				foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
				{
					if (item is CollectorItemLocalRecording)
					{
						continue;
					}

					if (item is CollectorItemVideoClip)
					{
						return true;
					}
				}

				return false;

			}
		}

		/// <summary>
		/// True when any selected item is a local recording; ExportCollectorItems then lists the
		/// player in its summary.
		/// </summary>
		private bool LocalRecordingsSelected
		{
			get
			{
				foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
				{
					if (item is CollectorItemLocalRecording)
					{
						return true;
					}
				}

				return false;

			}
		}

		/// <summary>
		/// True when any selected item is a snapshot.
		/// </summary>
		private bool SnapshotsSelected
		{
			get
			{
				foreach (CollectorItem item in Builder.CollectorPanel.CollectorItemsSelected)
				{
					if (item is CollectorItemSnapshot)
					{
						return true;
					}
				}

				return false;

			}
		}

		/// <summary>
		/// Selects every item, whatever its type, including recordings still in progress;
		/// ExportLocalRecording later skips those.
		/// </summary>
		private void SelectAllVideoClip()
		{
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
			{
				item.IsSelected = true;
			}
		}

		private void LabelSelectAll_Click(object sender, EventArgs e)
		{
			if (Builder.CollectorPanel.CollectorItems.Count == 0)
			{
				return;
			}

			// The first item's state decides the direction: if it is selected, all are cleared,
			// otherwise all are selected, so mixed selections become uniform in one click.
			bool selected = Builder.CollectorPanel.CollectorItems[0].IsSelected;
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
			{
				if (item is CollectorItemLocalRecording && !(item as CollectorItemLocalRecording).IsComplete)
				{
					// Cannot include a local recording if it's still being recorded
					continue;
				}

				item.IsSelected = !selected;
			}

			CalculateEstimatedExportFileSize();
		}

		/// <summary>
		/// True when any item is a local recording that has not completed.
		/// </summary>
		private bool IsAnyLocalRecordingInProgress
		{
			get
			{
				foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems)
				{
					if (IsLocalRecordingInProgress(item))
					{
						return true;
					}
				}
				return false;
			}
		}

		private bool IsLocalRecordingInProgress(CollectorItem item)
		{
			CollectorItemLocalRecording collectorItemLocalRecording = item as CollectorItemLocalRecording;
			if (collectorItemLocalRecording == null)
			{
				return false;
			}
			return !collectorItemLocalRecording.IsComplete;
		}

		/// <summary>
		/// True when the item's video has a player that appears in the viewer's player list and
		/// whose status bar reports local recording.
		/// </summary>
		private bool IsVideoForItemInLocalRecording(CollectorItem item)
		{
			VideoPlayer videoPlayer = Builder.CoordinatorViewer.VideoPlayerGet(item.Video);
			if (videoPlayer == null)
			{
				return false;
			}

			foreach (VideoPlayer player in Builder.CoordinatorViewer.VideoPlayers)
			{
				if (player == videoPlayer && videoPlayer.StatusBar.IsRecordingLocally)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Two confirmations are required: one to clear the collector and, when recordings are
		/// running, one to stop them. Items are removed from a copied array because RemoveItem
		/// changes the panel's collection during the loop. All collector files, including the
		/// index, are then deleted.
		/// </summary>
		private void LabelCloseAll_Click(object sender, EventArgs e)
		{
			if (Builder.CollectorPanel.CollectorItems.Count <= 0)
			{
				return;
			}

			string message = CoordinatorText.GetText(TextId.ClearCollectorItemConfirmation);
			string caption = CoordinatorText.GetText(TextId.ClearCollectorCaption);
			DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
			{
				return;
			}

			if (IsAnyLocalRecordingInProgress)
			{
				result = MessageBox.Show(CoordinatorText.GetText(TextId.StopCreatingLocalRecording), CoordinatorText.GetText(TextId.ConfirmCloseCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result != DialogResult.Yes)
				{
					return;
				}

				List<CollectorItemLocalRecording> localRecordingsInProgress = GetLocalRecordingItemInProgress();
				if (localRecordingsInProgress.Count == 0)
				{
					return;
				}

				foreach (CollectorItemLocalRecording localRecordingInProgress in localRecordingsInProgress)
				{
					Builder.CoordinatorController.LocalRecordingStop(localRecordingInProgress.Video);
				}
			}
			
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems.ToArray())
			{
				RemoveItem(item);
			}

			CalculateEstimatedExportFileSize();
			DeleteAllCollectorFiles();
			EnableActionButtons();
		}

		private void LabelShowFolder_Click(object sender, EventArgs e)
		{
			ShowFilesInFolder(Builder.CollectorPanel.ExportFolder);
		}

		/// <summary>
		/// Process.Start with a folder path opens that folder in the Windows shell; an error, such
		/// as a missing folder, is shown as a message.
		/// </summary>
		public void ShowFilesInFolder(string path)
		{
			try
			{
				System.Diagnostics.Process.Start(path);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void ButtonExport_Click(object sender, EventArgs e)
		{
			if (Builder.CollectorPanel.CollectorItems.Count <= 0)
			{
				return;
			}
			//always export all video clips irrespective of which ones are selected
			SelectAllVideoClip();
			// The preceding SelectAllVideoClip call selects every item, so the Export button
			// always exports the whole collector.
			DoExport();
		}

		/// <summary>
		/// The second-level authorization check comes first. The dialog's default window runs from
		/// two hours ago to one hour ago, with camera selection and recurrence hidden, and its
		/// ScheduledDateTime becomes the start time of the clip tasks.
		/// </summary>
		private void DoExport()
		{
			if (!Builder.CoordinatorController.IsVideoExportRequiredLevel2Auth())
			{
				return;
			}

			if (Builder.CollectorPanel.CollectorItems.Count <= 0)
			{
				return;
			}

			using (FormExportVideo formExportVideo = new FormExportVideo(DateTime.Now.AddHours(-2), DateTime.Now.AddHours(-1)))
			{
				formExportVideo.ShowCameraSelection = false;
				formExportVideo.ShowRecurringScheduleOption = false;

				if (formExportVideo.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				StartExportTask(formExportVideo.ScheduledDateTime, formExportVideo.RemoveTaskOnCompleted);
			}
		}

		/// <summary>
		/// The checks run in order: a video must exist and must not be local-file playback, and the
		/// user needs playback or exported-video permission. The device must still be in the system
		/// and connected. Only then does the viewer switch tabs and open the item; an unfinished
		/// recording is reported after that switch.
		/// </summary>
		private void collectorItem_ItemDoubleClick(CollectorItem item)
		{
			if (item.Video == null)
			{
				return;
			}

			if (item.Video.IsLocalFilePlayback)
			{
				return;
			}

			if (!UserHasWatchPlaybackVideoPermissionOnCamera(item.Video.Camera))
			{
				string message = CoordinatorText.GetText(TextId.AccessPlaybackMessage);
				string caption = CoordinatorText.GetText(TextId.PlaybackCaption);
				MessageBox.Show(message, caption);
				return;
			}

			Device device = Builder.CoordinatorDataStore.GetDevice(item.Video.Camera.Device.Id);

			// A device missing from the system or not connected is reported here, before the
			// later play methods run.
			if (device == null || !device.IsConnected)
			{
				// When the device is missing, its title is taken from the item's own stored
				// device.
				MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.CollectorDeviceNoLongerInSystem), (device ?? item.Video.Camera.Device).Title), CoordinatorText.GetText(TextId.WarningCaption), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			Builder.CoordinatorViewer.SwitchToNextAvailableTab();

			if (item is CollectorItemSnapshot)
			{
				PlaySnapshot(item as CollectorItemSnapshot);
			}
			else if (item is CollectorItemLocalRecording)
			{
				if (!(item as CollectorItemLocalRecording).IsComplete)
				{
					string message = CoordinatorText.GetText(TextId.VideoExportingMessage);
					string caption = CoordinatorText.GetText(TextId.ConfirmCloseCaption);
					MessageBox.Show(message, caption);
					return;
				}
				PlayLocalRecording(item as CollectorItemLocalRecording);
			}
			else if (item is CollectorItemVideoClip)
			{
				PlayCollectorItemVideoClip(item as CollectorItemVideoClip);
			}
		}

		/// <summary>
		/// An empty or blank name restores the text box to the stored title; any other invalid name
		/// only reports the error and leaves the text box as typed. Items without a video are
		/// ignored.
		/// </summary>
		private void collectorItem_ItemInvalidName(CollectorItem item)
		{
			if (item.Video == null)
			{
				return;
			}

			string caption = CoordinatorText.GetText(TextId.FileNameCaption);
			string errorMessage = string.Empty;

			if (string.IsNullOrEmpty(item.textBoxTitle.Text.Trim()))
			{
				errorMessage = string.Format(CoordinatorText.GetText(TextId.EmptyFileNameMessage), item.Video.Camera.Device.Title);
				CoordinatorLogging.LogInfo(errorMessage);
				Builder.FormMain.ShowStatusMessageError(errorMessage);
				MessageBox.Show(errorMessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				//Reset back
				item.textBoxTitle.Text = item.Title;

				return;
			}

			errorMessage = string.Format(CoordinatorText.GetText(TextId.InvalidFileNameMessage), item.Video.Camera.Device.Title);
			CoordinatorLogging.LogInfo(errorMessage);
			Builder.FormMain.ShowStatusMessageError(errorMessage);
			MessageBox.Show(errorMessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Only the Title attribute in the index is rewritten. Items without a video, such as
		/// snapshots whose camera has gone, are not touched here and keep their old title on disk
		/// until Save runs. Errors are logged and shown in the status bar.
		/// </summary>
		private void collectorItem_ItemNameChanged(CollectorItem item)
		{
			try
			{
				if (item.Video == null)
				{
					return;
				}

				UpdateCollectorItem(item);

				Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CollectorItemRenamedMessage));
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError(ex);

				Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.CollectorItemRenameErrorMessage));
			}
		}

		/// <summary>
		/// Deletes every file at the top level of the collector folder, including the index and all
		/// thumbnails; each name is re-validated before deletion, and a missing folder is logged as
		/// an error.
		/// </summary>
		private void DeleteAllCollectorFiles()
		{
			try
			{
				foreach (string filename in Directory.GetFiles(UserCollectorFolder))
				{
					// Directory.GetFiles returns full paths, so the name is cut back to the bare
					// file name to pass validation.
					string validatedPath;
					if (ValidatePathIsWithinDirectory(UserCollectorFolder, Path.GetFileName(filename), out validatedPath))
					{
						File.Delete(validatedPath);
					}
					else
					{
						CoordinatorLogging.LogWarning("Security: Attempted path traversal in collector file deletion: " + filename);
					}
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError("Unable to delete all collector files", ex);
			}
		}

		/// <summary>
		/// A snapshot plays back at its own timestamp, so start and end of the timeline selection
		/// are the same instant.
		/// </summary>
		private void PlaySnapshot(CollectorItemSnapshot item)
		{
			Device deviceToConnectTo = Builder.CoordinatorDataStore.GetDevice(item.Video.Camera.Device.Id);
			if (deviceToConnectTo == null)
			{
				CoordinatorLogging.LogInfo(string.Format(CoordinatorText.GetText(TextId.CollectorConnectingMessage), item.Video.Camera.Device.Title));
				Builder.FormMain.ShowStatusMessageError(string.Format(CoordinatorText.GetText(TextId.CollectorConnectingMessage), item.Video.Camera.Device.Title));
				return;
			}

			if (!Builder.CoordinatorController.IsPlaybackRequiredLevel2Auth())
			{
				return;
			}

			Camera camera = FindCameraForVideo(item.Video);
			if (camera == null)
				return;

			if (!Builder.CoordinatorViewer.DoAllowPlaybackByTime(camera, item.Timestamp))
			{
				return;
			}

			PlaybackPlay(item.Video, item.Timestamp, item.Timestamp);
		}

		/// <summary>
		/// The playback viewer is chosen only when the active viewer is not an event monitor and
		/// the user's setting enables it; otherwise the next free tab is used.
		/// </summary>
		private void PlayLocalRecording(CollectorItemLocalRecording item)
		{
			if (!Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsEventMonitor && Builder.CoordinatorSettings.User.PlaybackExportedVideo)
			{
				Builder.CoordinatorViewer.SwitchToPlaybackViewer();
			}
			else
			{
				Builder.CoordinatorViewer.SwitchToNextAvailableTab();
			}

			string exportedFilepath;
			if (!ValidatePathIsWithinDirectory(Builder.CoordinatorSettings.User.FolderLocalRecordings, item.Filename, out exportedFilepath))
			{
				CoordinatorLogging.LogWarning("Security: Attempted path traversal in local recording filename: " + item.Filename);
				MessageBox.Show("Unable to open the local recording.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Plays the validated file from the local recordings folder, not from any export
			// location.
			Builder.CoordinatorNavigator.PlaybackLocalFile(exportedFilepath);
		}

		/// <summary>
		/// After playback starts, timeline bookmarks are cleared; a clip without bookmarks triggers
		/// a normal timeline refresh, otherwise the clip's own bookmarks are added for its camera.
		/// </summary>
		private void PlayCollectorItemVideoClip(CollectorItemVideoClip item)
		{
			Device deviceToConnectTo = Builder.CoordinatorDataStore.GetDevice(item.Video.Camera.Device.Id);
			if (deviceToConnectTo == null)
			{
				CoordinatorLogging.LogInfo(string.Format(CoordinatorText.GetText(TextId.CollectorConnectingMessage), item.Video.Camera.Device.Title));
				Builder.FormMain.ShowStatusMessageError(string.Format(CoordinatorText.GetText(TextId.CollectorConnectingMessage), item.Video.Camera.Device.Title));
				return;
			}

			if (!Builder.CoordinatorController.IsPlaybackRequiredLevel2Auth())
			{
				return;
			}
			Builder.CoordinatorViewer.SwitchToNextAvailableTab();

			if (!Builder.CoordinatorViewer.DoAllowPlaybackByTime(item.Video.Camera, item.StartTime))
			{
				return;
			}

			PlaybackPlay(item.Video, item.StartTime, item.EndTime);

			Builder.CoordinatorController.TimelineBookmarksClear();

			if (item.Bookmarks == null || item.Bookmarks.Count == 0)
			{
				Builder.CoordinatorController.TimelineBookmarksUpdate();
				return;
			}

			Builder.CoordinatorController.TimelineBookmarkAdd(item.Video.Camera, item.Bookmarks, true);
		}

		/// <summary>
		/// The camera is resolved again from the device, virtual streams are left alone, and the
		/// timeline is centred before the playback video opens. The local video variable is
		/// replaced by the newly opened video, and audio is enabled only when both the machine
		/// setting and the user's permission allow it.
		/// </summary>
		private void PlaybackPlay(Video video, DateTime startTime, DateTime endTime)
		{
			Camera camera = FindCameraForVideo(video);
			if (camera == null)
				return;

			if (video.Camera.IsVirtualStream)
			{
				// We cannot play back a virtual stream
				return;
			}

			Builder.CoordinatorController.TimelineCenter = startTime;

			// Open Playback for Camera
			video = Builder.CoordinatorViewer.VideoOpenPlayback(camera, startTime, Builder.CoordinatorSettings.User.PlaybackCollector);
			if (video == null)
			{
				return;
			}

			video.IsAudioInputEnabled = Builder.CoordinatorSettings.Machine.AudioInputEnabled && Builder.CoordinatorPermissions.CanUserAccessAudio(video.Camera.Device.Id);
			Builder.CoordinatorHal.AudioInputEnable(video, video.IsAudioInputEnabled);

			Builder.CoordinatorController.SetTimelineSelection(startTime, endTime);
			Builder.CoordinatorController.CenterTimelineWithTime(startTime);

			Builder.CoordinatorPtz.UpdateControls();
		}

		/// <summary>
		/// The search order is: the device's cameras by Id, then encoder cameras by Id, then
		/// panoramic, multi-view and thermal sub-cameras by Slot. The first match wins, and null
		/// means the camera no longer exists on the device.
		/// </summary>
		private Camera FindCameraForVideo(Video video)
		{
			// Try to find the actual camera that the collector item is linked to.
			Camera camera = video.Camera.Device.Cameras.Find(c => c.Id == video.Camera.Id);
			if (camera != null)
				return camera;

			// If the camera is not found, check encoders
			foreach (Encoder encoder in video.Camera.Device.Encoders)
			{
				if (encoder == null || encoder.Cameras == null || encoder.Cameras.Count == 0)
					continue;
				camera = encoder.Cameras.Find(c => c.Id == video.Camera.Id);
				if (camera != null)
					return camera;
			}

			// If there are sub cameras try to find the camera
			foreach (CameraPanoramic subCamera in video.Camera.Device.PanoramicCameras)
			{
				// Sub-cameras are matched by Slot rather than Id.
				camera = subCamera.Cameras.Find(c => c.Slot == video.Camera.Slot);
				if (camera != null)
					return camera;
			}

			foreach (CameraMultiViewer subCamera in video.Camera.Device.MultiViewCameras)
			{
				camera = subCamera.Cameras.Find(c => c.Slot == video.Camera.Slot);
				if (camera != null)
					return camera;
			}

			foreach (CameraThermal subCamera in video.Camera.Device.ThermalCameras)
			{
				camera = subCamera.Cameras.Find(c => c.Slot == video.Camera.Slot);
				if (camera != null)
					return camera;
			}

			return null;
		}

		/// <summary>
		/// Either permission is enough to open playback from the collector.
		/// </summary>
		private bool UserHasWatchPlaybackVideoPermissionOnCamera(Camera camera)
		{
			return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.WatchPlaybackVideo)
				|| Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.WatchExportedVideo);
		}

		#endregion

		#region Methods - Remove Items

		/// <summary>
		/// Each item goes through RemoveItem, so snapshot images and local recording files are
		/// deleted from disk as well.
		/// </summary>
		public void RemoveItems()
		{
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems.ToArray())
			{
				RemoveItem(item);
			}
		}

		/// <summary>
		/// View cameras and encoder cameras are matched on their Parent's Id, all other cameras on
		/// their Device's Id; items without a video are kept.
		/// </summary>
		public void RemoveItems(Device device)
		{
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems.ToArray())
			{
				if (item.Video == null)
				{
					continue;
				}

				if (item.Video.Camera is CameraView)
				{
					if (item.Video.Camera.Parent.Id != device.Id)
					{
						continue;
					}
				}
				else if (item.Video.Camera.IsEncoderCamera)
				{
					if (item.Video.Camera.Parent.Id != device.Id)
					{
						continue;
					}
				}
				else if (item.Video.Camera.Device.Id != device.Id)
				{
					continue;
				}

				RemoveItem(item);
			}
			CalculateEstimatedExportFileSize();
		}

		/// <summary>
		/// Items are matched only on camera Id, and items without a video are kept.
		/// </summary>
		public void RemoveItems(Camera camera)
		{
			foreach (CollectorItem item in Builder.CollectorPanel.CollectorItems.ToArray())
			{
				if (item.Video == null)
				{
					continue;
				}

				if (item.Video.Camera.Id != camera.Id)
				{
					continue;
				}

				RemoveItem(item);
			}
		}

		/// <summary>
		/// Handlers are attached before the item enters the panel, so events the item raises from
		/// then on reach this class.
		/// </summary>
		private void AddItem(CollectorItem item)
		{
			item.Close += collectorItem_Close;
			item.CheckedChanged += collectorItem_CheckedChanged;
			item.ItemDoubleClick += collectorItem_ItemDoubleClick;
			item.ItemInvalidName += collectorItem_ItemInvalidName;
			item.ItemNameChanged += collectorItem_ItemNameChanged;
			item.ExportItem += Item_ExportItem;

			Builder.CollectorPanel.AddCollectorItem(item);
			CalculateEstimatedExportFileSize();
		}

		/// <summary>
		/// The item leaves the panel and the total is recalculated before any file is touched. A
		/// local recording loses both its collector thumbnail and the recording file itself, and a
		/// snapshot loses its PNG; video clip thumbnails are not deleted here. Any error is logged,
		/// and the item stays removed from the panel.
		/// </summary>
		public void RemoveItem(CollectorItem item)
		{
			if (item == null)
			{
				return;
			}

			try
			{
				Builder.CollectorPanel.RemoveCollectorItem(item);

				//Recalculate
				CalculateEstimatedExportFileSize();
				// END - Recalculate

				if (item is CollectorItemLocalRecording)
				{
					CollectorItemLocalRecording localRecording = item as CollectorItemLocalRecording;
					if (localRecording == null)
					{
						return;
					}

					// The thumbnail name mirrors SaveLocalRecording: the recording's bare file
					// name plus ".png".
					string thumbnailFilename = string.Format("{0}.png", Path.GetFileName(localRecording.Filename));
					string collectorFilepath;
					if (ValidatePathIsWithinDirectory(UserCollectorFolder, thumbnailFilename, out collectorFilepath))
					{
						if (File.Exists(collectorFilepath))
						{
							File.Delete(collectorFilepath);
						}
					}
					
					string validatedFilepath;
					if (ValidatePathIsWithinDirectory(Builder.CoordinatorSettings.User.FolderLocalRecordings, localRecording.Filename, out validatedFilepath))
					{
						if (File.Exists(validatedFilepath))
						{
							File.Delete(validatedFilepath);
						}
					}
				}
				else if (item is CollectorItemSnapshot)
				{
					CollectorItemSnapshot snapshotItem = item as CollectorItemSnapshot;
					if (snapshotItem == null)
					{
						return;
					}

					// The snapshot's image is the file named by its Guid, as written by
					// SaveSnapshot.
					string snapshotFilename = string.Format("{0}.png", snapshotItem.Id);
					string validatedPath;
					if (ValidatePathIsWithinDirectory(UserCollectorFolder, snapshotFilename, out validatedPath))
					{
						if (File.Exists(validatedPath))
						{
							File.Delete(validatedPath);
						}
					}
				}
			}
			catch (Exception ex)
			{
				CoordinatorLogging.LogError("Unable to remove collector item", ex);
			}
		}

		/// <summary>
		/// The mouse arguments are ignored; any double click toggles the collector.
		/// </summary>
		public void Collector_MouseDoubleClicked(MouseEventArgs e)
		{
			Builder.CoordinatorMain.ToggleCollector();
		}
		#endregion
	}
}

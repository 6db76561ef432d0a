/*
 * Handles drops onto viewer tiles and builds and manages the coordinator's tabbed viewers. A map,
 * website or people-count view dropped from the navigator goes into the target tile. With several
 * nodes selected, each item goes into the next empty tile after a check of the viewer's free
 * slots, and the layout mode changes when there is no room. Door and intrusion-area drops find the
 * maps that carry a matching marker and place the ones the user may access. Dropping a control
 * that already sits in a tile moves or swaps content between the source and target tiles, keeping
 * each viewer's Maps, Websites, VideoPlayers and PeopleCounting lists in line with what its tiles
 * show. The constructor wires the tab control's events and timer, Viewer_Load then applies user
 * settings, and the tab handlers create, switch and delete viewers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
using System.Windows.Threading;

using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorViewer
    {
        #region Member Data

        #region Viewer Events

        /// <summary>
        /// Route the MapDropped event from the given Viewer through us back to the other listeners.
        /// Having the Viewer class route event through this class makes handling the DropRequested event easier.
        /// This way all we have to do is check for null in the DropRequested event in this class.
        /// </summary>
        private void Viewer_MapDropped(Tile destinationTile, Map map)
        {
            // With exactly one navigator node selected, the dropped map goes straight into the
            // target tile with no capacity check. With several selected, the maps come from the
            // selected nodes' Tags and the map argument itself is not read.
            if (Builder.Navigator.SelectedNodes.Count == 1)
            {
                // The map is placed first; then its navigator entry and the door icons on it are
                // refreshed to the latest status.
                MapAdd(map, destinationTile);
                Builder.CoordinatorNavigator.MapUpdate(map);
                Builder.CoordinatorNavigator.UpdateDoorIconsOnMapWithLatestStatus(map);

                // Update the people counting views on the map with the latest data.
                foreach (MarkerPeopleCountGroup markerPeopleCountGroup in map.PcMarkers)
                {
                    // Each people-count marker group names its view by ViewID. When the data store
                    // returns null for that id, the group is left without data.
                    var peopleCountView = Builder.CoordinatorDataStore.PeopleCountViewGet(markerPeopleCountGroup.ViewID);
                    if (peopleCountView != null)
                    {
                        Builder.CoordinatorMap.PeopleCountGroupShowData(peopleCountView);
                        // Application.DoEvents pumps pending window messages after each group is
                        // filled, so the viewer can repaint while several groups load.
                        Application.DoEvents();
                    }
                }
            }
            else
            {
                bool isErrorMessageDisplayed = false;

                // The loop works over a copy of the selection taken before any map is added. Nodes
                // whose Tag is not a Map are passed over.
                var nodeArray = Builder.Navigator.SelectedNodes.ToArray();
                foreach (TreeNode selectedNode in nodeArray)
                {
                    Map currentMap = selectedNode.Tag as Map;
                    if (currentMap != null)
                    {
                        // Occupied slots are the sum of the viewer's four content lists,
                        // recomputed on each pass so they reflect the lists as they stand after
                        // earlier passes.
                        var occupiedCount = destinationTile.Viewer.VideoPlayers.Count + destinationTile.Viewer.Maps.Count +
                             destinationTile.Viewer.Websites.Count + destinationTile.Viewer.PeopleCounting.Count;

                        var total = GetMaximumTileForLayout(destinationTile.Viewer.LayoutMode);

                        if (!destinationTile.Viewer.IsLayoutLocked)
                            total = GetMaximumTileForLayout(destinationTile.Viewer.LayoutMode);

                        // When no slot is left, the message is shown and the whole handler
                        // returns, so later selected maps are not placed while earlier ones stay.
                        // Example: a layout of four tiles whose lists sum to four gives four minus
                        // four, zero, and the message appears; a sum of three leaves one slot and
                        // the map is placed.
                        if (total - occupiedCount <= 0 && !isErrorMessageDisplayed)
                        {
                            MessageBox.Show(CoordinatorText.GetText(TextId.CantAddMoreTiles), CoordinatorText.GetText(TextId.AddContent));
                            return;
                        }

                        // If the layout has no room for one more item and the target tile already
                        // holds content, the viewer switches to the mode GetLayoutMode picks for
                        // the data store's total map count. This happens before the next empty
                        // tile is looked up.
                        if (!CanLayoutAccommodateNewMapOrWebsite(destinationTile.Viewer, 1) && destinationTile.IsOccupied)
                        {
                            var mode = GetLayoutMode(destinationTile.Viewer, Builder.CoordinatorDataStore.Maps.Count);
                            destinationTile.Viewer.LayoutMode = mode;
                        }

                        // destinationTile is replaced by the viewer's next empty tile, so each
                        // selected map lands in an empty tile rather than in the tile under the
                        // cursor. A null result from MapAdd ends the loop.
                        destinationTile = destinationTile.Viewer.TileGetNextEmpty();
                        if (MapAdd(currentMap, destinationTile) == null)
                            return;

                        Builder.CoordinatorNavigator.MapUpdate(currentMap);
                    }
                }
            }
        }

        /// <summary>
        /// Route the MapControlDropped event from the given Viewer through us back to the other listeners.
        /// Having the Viewer class route event through this class makes handling the DropRequested event easier.
        /// This way all we have to do is check for null in the DropRequested event in this class.
        /// </summary>
        private void Viewer_MapControlDropped(Tile destinationTile, MapControl mapControl)
        {
            // TileGet finds the tile that currently holds the dragged control. If the control is
            // in no tile, the drop ends with nothing changed.
            Tile sourceTile = TileGet(mapControl);
            if (sourceTile == null)
                return;

            // The dragged map leaves its source viewer's list first. Each branch below then adds
            // it and any displaced content to the right lists, so each viewer's lists match its
            // tiles and the occupied counts stay correct. Giving a tile one kind of content empties
            // its other kinds, so after a swap the lists take the controls held in locals.
            sourceTile.Viewer.Maps.Remove(sourceTile.MapControl);
            // An empty target simply receives the map, and the map is recorded in the target
            // viewer's Maps list.
            if (destinationTile.Content == null)
            {
                destinationTile.MapControl = mapControl;
                destinationTile.Viewer.Maps.Add(sourceTile.MapControl);
            }
            else if (destinationTile.Content is WebsiteControl)
            {
                // A website in the target is taken out of the target viewer's list and moved into
                // the source tile, so the drop swaps the two tiles' content.
                destinationTile.Viewer.Websites.Remove(destinationTile.Website);

                var website = destinationTile.Website;
                destinationTile.MapControl = mapControl;
                sourceTile.Website = website;

                sourceTile.Viewer.Websites.Add(website);
                destinationTile.Viewer.Maps.Add(mapControl);
            }
            else if (destinationTile.Content is MapControl)
            {
                // Map onto map: the two map controls trade tiles, and each is added back to the
                // Maps list of the viewer it now sits in, which may differ from the viewer it came
                // from.
                destinationTile.Viewer.Maps.Remove(destinationTile.MapControl);

                var map = destinationTile.MapControl;
                destinationTile.MapControl = mapControl;
                sourceTile.MapControl = map;

                sourceTile.Viewer.Maps.Add(sourceTile.MapControl);
                destinationTile.Viewer.Maps.Add(destinationTile.MapControl);
            }
            else if (destinationTile.Content is VideoPlayer)
            {
                // A video player in the target moves to the source tile and joins the source
                // viewer's VideoPlayers list, while the dragged map joins the target viewer's Maps
                // list.
                destinationTile.Viewer.VideoPlayers.Remove(destinationTile.VideoPlayer);

                var videoPlayer = destinationTile.VideoPlayer;
                destinationTile.MapControl = mapControl;
                sourceTile.VideoPlayer = videoPlayer;

                sourceTile.Viewer.VideoPlayers.Add(videoPlayer);
                destinationTile.Viewer.Maps.Add(mapControl);
            }
            else if (destinationTile.Content is PeopleCountViewControl)
            {
                // A people-count view in the target moves to the source tile and the source
                // viewer's PeopleCounting list, and the map joins the target viewer's Maps.
                destinationTile.Viewer.PeopleCounting.Remove(destinationTile.PeopleCounting);

                var peopleCounting = destinationTile.PeopleCounting;
                destinationTile.MapControl = mapControl;
                sourceTile.PeopleCounting = peopleCounting;
                sourceTile.Viewer.PeopleCounting.Add(peopleCounting);
                destinationTile.Viewer.Maps.Add(mapControl);
            }

            // Content is set only after the branches, because each branch test reads the target's
            // previous content to decide what to swap.
            destinationTile.Content = mapControl;
        }

        /// <summary>
        /// Route the WebsiteDropped event from the given Viewer through us back to the other listeners.
        /// Having the Viewer class route event through this class makes handling the DropRequested event easier.
        /// This way all we have to do is check for null in the DropRequested event in this class.
        /// </summary>
        private void Viewer_WebsiteDropped(Tile destinationTile, Website website)
        {
            // A single selection adds the dropped website to the target tile directly, passing
            // null as WebsiteAdd's third argument, and then refreshes its navigator entry.
            if (Builder.Navigator.SelectedNodes.Count == 1)
            {
                WebsiteAdd(website, destinationTile, null);
                Builder.CoordinatorNavigator.WebsiteUpdate(website);
            }
            else
            {
                bool isErrorMessageDisplayed = false;

                // With several nodes selected, only nodes tagged as Website are placed, and each
                // is checked against the viewer's remaining slots before it goes in.
                var nodeArray = Builder.Navigator.SelectedNodes.ToArray();
                foreach (TreeNode selectedNode in nodeArray)
                {
                    Website currentWebsite = selectedNode.Tag as Website;
                    if (currentWebsite != null)
                    {
                        var occupiedCount = destinationTile.Viewer.VideoPlayers.Count + destinationTile.Viewer.Maps.Count +
                            destinationTile.Viewer.Websites.Count + destinationTile.Viewer.PeopleCounting.Count;

                        var total = GetMaximumTileForLayout(destinationTile.Viewer.LayoutMode);

                        if (!destinationTile.Viewer.IsLayoutLocked)
                            total = GetMaximumTileForLayout(destinationTile.Viewer.LayoutMode);

                        // A full viewer stops the handler with the tile-limit message. Websites
                        // placed by earlier passes stay where they are.
                        if (total - occupiedCount <= 0 && !isErrorMessageDisplayed)
                        {
                            MessageBox.Show(CoordinatorText.GetText(TextId.DarhboardTilesLimitExceeded), CoordinatorText.GetText(TextId.AddContent));
                            return;
                        }

                        if (!CanLayoutAccommodateNewMapOrWebsite(destinationTile.Viewer, 1) && destinationTile.IsOccupied)
                        {
                            var mode = GetLayoutMode(destinationTile.Viewer, Builder.CoordinatorDataStore.Maps.Count);
                            destinationTile.Viewer.LayoutMode = mode;
                        }

                        // Each website goes into the viewer's next empty tile. When none is found,
                        // the handler returns before WebsiteAdd is called.
                        destinationTile = destinationTile.Viewer.TileGetNextEmpty();
                        if (destinationTile == null)
                            return;

                        WebsiteAdd(currentWebsite, destinationTile, null);
                        Builder.CoordinatorNavigator.WebsiteUpdate(currentWebsite);
                    }
                }
            }
        }

        /// <summary>
        /// Route the WebsiteControlDropped event from the given Viewer through us back to the other listeners.
        /// Having the Viewer class route event through this class makes handling the DropRequested event easier.
        /// This way all we have to do is check for null in the DropRequested event in this class.
        /// </summary>
        private void Viewer_WebsiteControlDropped(Tile destinationTile, WebsiteControl website)
        {
            // The dragged website control must sit in a tile; otherwise nothing changes.
            Tile sourceTile = TileGet(website);
            if (sourceTile == null)
                return;

            // The website leaves its source viewer's list first, mirroring the map-control drop,
            // so the branches below can add each piece of content to the list of the viewer that
            // ends up showing it.
            sourceTile.Viewer.Websites.Remove(sourceTile.Website);
            if (destinationTile.Content == null)
            {
                destinationTile.Website = website;
                destinationTile.Viewer.Websites.Add(sourceTile.Website);
            }
            else if (destinationTile.Content is WebsiteControl)
            {
                // Website onto website: the two controls trade tiles, and each rejoins the
                // Websites list of its new viewer.
                destinationTile.Viewer.Websites.Remove(destinationTile.Website);

                var webpage = destinationTile.Website;
                destinationTile.Website = website;
                sourceTile.Website = webpage;

                sourceTile.Viewer.Websites.Add(sourceTile.Website);
                destinationTile.Viewer.Websites.Add(destinationTile.Website);
            }
            else if (destinationTile.Content is MapControl)
            {
                // A map in the target moves to the source tile and the source viewer's Maps list,
                // while the dragged website joins the target viewer's Websites.
                destinationTile.Viewer.Maps.Remove(destinationTile.MapControl);

                var map = destinationTile.MapControl;
                destinationTile.Website = website;
                sourceTile.MapControl = map;

                sourceTile.Viewer.Maps.Add(map);
                destinationTile.Viewer.Websites.Add(website);
            }
            else if (destinationTile.Content is VideoPlayer)
            {
                // A video player in the target moves back to the source tile and the source
                // viewer's VideoPlayers list.
                destinationTile.Viewer.VideoPlayers.Remove(destinationTile.VideoPlayer);

                var video = destinationTile.VideoPlayer;
                destinationTile.Website = website;
                sourceTile.VideoPlayer = video;

                sourceTile.Viewer.VideoPlayers.Add(video);
                destinationTile.Viewer.Websites.Add(website);
            }
            else if (destinationTile.Content is PeopleCountViewControl)
            {
                // A people-count view in the target is removed from the target viewer's list and
                // placed in the source tile and the source viewer's list.
                destinationTile.Viewer.PeopleCounting.Remove(destinationTile.PeopleCounting);

                var peopleCounting = destinationTile.PeopleCounting;
                destinationTile.Website = website;
                sourceTile.PeopleCounting = peopleCounting;
                sourceTile.Viewer.PeopleCounting.Add(peopleCounting);
                destinationTile.Viewer.Websites.Add(website);
            }

            // Content is assigned last, because the branch tests above read the target's previous
            // content.
            destinationTile.Content = website;
        }

        /// <summary>
        /// Route the AccessControlDoorDropped event from the given Viewer through us back to the other listeners.
        /// Having the Viewer class route event through this class makes handling the DropRequested event easier.
        /// This way all we have to do is check for null in the DropRequested event in this class.
        /// </summary>
        private void Viewer_AccessControlDoorDropped(Tile tile, AccessControlDoor door)
        {
            // The doors handled come from the selected navigator nodes tagged as
            // AccessControlDoor, so the door argument is not read here. There is no
            // single-selection shortcut as there is for maps.
            var nodeArray = Builder.Navigator.SelectedNodes.ToArray();
            bool isErrorMessageDisplayed = false;

            foreach (TreeNode selectedNode in nodeArray)
            {
                AccessControlDoor accessControlDoor = selectedNode.Tag as AccessControlDoor;
                if (accessControlDoor != null)
                {
                    // Occupied slots are counted from the viewer's four lists before each door is
                    // handled.
                    var occupiedCount = tile.Viewer.VideoPlayers.Count + tile.Viewer.Maps.Count + tile.Viewer.Websites.Count + tile.Viewer.PeopleCounting.Count;

                    var total = GetMaximumTileForLayout(tile.Viewer.LayoutMode);

                    if (!tile.Viewer.IsLayoutLocked)
                        total = GetMaximumTileForLayout(tile.Viewer.LayoutMode);

                    // A viewer with no free slot stops the handler with a message. Maps already
                    // placed for earlier doors stay.
                    if (total - occupiedCount <= 0 && !isErrorMessageDisplayed)
                    {
                        MessageBox.Show(CoordinatorText.GetText(TextId.CantAddMoreTiles), CoordinatorText.GetText(TextId.AddContent));
                        return;
                    }

                    // The tile variable here is never reassigned, so DoDoorDropped starts from the
                    // dropped tile for every selected door.
                    DoDoorDropped(tile, accessControlDoor);
                }
            }
        }

        /// <summary>
        /// Both the marker's Id and its ParentId must match the given door and panel. A null map
        /// gives false.
        /// </summary>
        private bool MapContainsDoor(Map map, int panelId, int doorId)
        {
            if (map == null)
                return false;
            foreach (Marker marker in map.Markers)
            {
                MarkerDoor md = marker as MarkerDoor;
                if (md != null && md.Id == doorId && md.ParentId == panelId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Scans the data store's maps for a door marker matching the door's Id and ParentId,
        /// counting at most one hit per map. It returns the last matching map together with the
        /// count, or null when no map matches. Because the scan stops once the count passes one,
        /// Item2 is only ever 1 or 2. Example: with maps A, B, C and D, where A, C and D hold the
        /// door, the result is (C, 2) and D is never examined.
        /// </summary>
        private Tuple<Map, int> MapGetByDoor(AccessControlDoor door)
        {
            int count = 0;
            Tuple<Map, int> mapCountPair = null;
            foreach (Map map in Builder.CoordinatorDataStore.Maps)
            {
                foreach (Marker marker in map.Markers)
                {
                    MarkerDoor md = marker as MarkerDoor;
                    if (md != null && md.Id == door.Id && md.ParentId == door.ParentId)
                    {
                        count++;
                        mapCountPair = new Tuple<Map, int>(map, count);
                        // Breaking out of the marker loop after the first match makes a map with
                        // two markers for the same door count only once.
                        break;
                    }
                }
                // Once a second map is found, the caller already treats the door as being on
                // several maps, so the remaining maps need not be scanned.
                if (count > 1) // performance optimization
                    break;
            }
            return mapCountPair;
        }

        private void DoDoorDropped(Tile tile, AccessControlDoor door)
        {
            var mapCount = MapGetByDoor(door);
            // When exactly one map holds the door, it is placed in the dropped tile if the user
            // may access it, with no layout change and no empty-tile search.
            if (mapCount != null && mapCount.Item2 == 1)
            {
                if (!Builder.CoordinatorNavigator.IsMapAccessibleToUser(mapCount.Item1))
                    return;
                MapAdd(mapCount.Item1, tile);
            }
            else
            {
                // Otherwise every map holding the door is considered in data-store order. When no
                // map holds the door, the loop finds no match and nothing is added.
                foreach (Map map in Builder.CoordinatorDataStore.Maps)
                {
                    if (MapContainsDoor(map, door.ParentId, door.Id))
                    {
                        LayoutMode currentLayout = tile.Viewer.LayoutMode;
                        // If the layout cannot take one more item and the current tile is
                        // occupied, the layout mode is changed before the next empty tile is
                        // found.
                        if (!CanLayoutAccommodateNewMapOrWebsite(tile.Viewer, 1) && tile.IsOccupied)
                        {
                            var mode = GetLayoutMode(tile.Viewer, Builder.CoordinatorDataStore.Maps.Count);
                            tile.Viewer.LayoutMode = mode;
                        }

                        // An empty tile is looked up even for maps the user cannot access, which
                        // are then passed over. When the viewer has no empty tile, the remaining
                        // maps are skipped.
                        tile = tile.Viewer.TileGetNextEmpty();
                        if (tile == null)
                            return;

                        // Adding all the maps which are accesible by user.
                        if (Builder.CoordinatorNavigator.IsMapAccessibleToUser(map))
                        {
                            // In case if all maps don't have any door markers, we can't add more maps (in legacy code) so as to not render blank tiles.
                            if (!(MapAdd(map, tile).Map.Markers.GetMarkerContainingDto(door) is MarkerDoor))
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Route the IntrusionAreaDropped event from the given Viewer through us back to the other listeners.
        /// Having the Viewer class route event through this class makes handling the DropRequested event easier.
        /// This way all we have to do is check for null in the DropRequested event in this class.
        /// </summary>
        private void Viewer_IntrusionAreaDropped(Tile tile, IntrusionArea area)
        {
            // The areas handled come from the selected nodes tagged as IntrusionArea, not from the
            // area argument, each one behind the same slot check as doors.
            var nodeArray = Builder.Navigator.SelectedNodes.ToArray();
            bool isErrorMessageDisplayed = false;

            foreach (TreeNode selectedNode in nodeArray)
            {
                IntrusionArea intrusionArea = selectedNode.Tag as IntrusionArea;
                if (intrusionArea != null)
                {
                    var occupiedCount = tile.Viewer.VideoPlayers.Count + tile.Viewer.Maps.Count + tile.Viewer.Websites.Count + tile.Viewer.PeopleCounting.Count;

                    var total = GetMaximumTileForLayout(tile.Viewer.LayoutMode);

                    if (!tile.Viewer.IsLayoutLocked)
                        total = GetMaximumTileForLayout(tile.Viewer.LayoutMode);

                    // A viewer with no free slot shows the message and ends the handler, leaving
                    // maps placed for earlier areas.
                    if (total - occupiedCount <= 0 && !isErrorMessageDisplayed)
                    {
                        MessageBox.Show(CoordinatorText.GetText(TextId.CantAddMoreTiles), CoordinatorText.GetText(TextId.AddContent));
                        return;
                    }

                    // DoAreaDropped starts from the dropped tile for every selected area.
                    DoAreaDropped(tile, intrusionArea);
                }
            }
        }

        /// <summary>
        /// Matches an intrusion-area marker by area Id and panel ParentId. A null map gives false.
        /// </summary>
        private bool MapContainsArea(Map map, int panelId, int areaId)
        {
            if (map == null)
                return false;
            foreach (Marker marker in map.Markers)
            {
                MarkerIntrusionArea md = marker as MarkerIntrusionArea;
                if (md != null && md.Id == areaId && md.ParentId == panelId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Works like the door lookup but compares ParentId with the area's Panel.Id. The result is
        /// null for no map, (map, 1) for exactly one map, and (last map seen, 2) once a second map
        /// is found.
        /// </summary>
        private Tuple<Map, int> MapGetByIntrusionArea(IntrusionArea area)
        {
            int count = 0;
            Tuple<Map, int> mapCountPair = null;
            foreach (Map map in Builder.CoordinatorDataStore.Maps)
            {
                foreach (Marker marker in map.Markers)
                {
                    MarkerIntrusionArea md = marker as MarkerIntrusionArea;
                    if (md != null && md.Id == area.Id && md.ParentId == area.Panel.Id)
                    {
                        count++;
                        mapCountPair = new Tuple<Map, int>(map, count);
                        break;
                    }
                }
                if (count > 1) // performance optimization
                    break;
            }
            return mapCountPair;
        }

        private void DoAreaDropped(Tile tile, IntrusionArea area)
        {
            var mapCount = MapGetByIntrusionArea(area);

            // With no map holding the area, the method returns at once, before any layout change.
            if (mapCount == null)
                return;

            // A single map is placed in the dropped tile if the user may access it.
            if (mapCount != null && mapCount.Item2 == 1)
            {
                if (!Builder.CoordinatorNavigator.IsMapAccessibleToUser(mapCount.Item1))
                    return;
                MapAdd(mapCount.Item1, tile);
            }
            else
            {
                // Each map containing the area goes into the viewer's next empty tile. Unlike the
                // door case, every accessible map is added without checking its markers
                // afterwards.
                foreach (Map map in Builder.CoordinatorDataStore.Maps)
                {
                    if (MapContainsArea(map, area.Panel.Id, area.Id))
                    {
                        LayoutMode currentLayout = tile.Viewer.LayoutMode;
                        // The layout mode changes only when the layout is full and the current
                        // tile is occupied, using the data store's total map count.
                        if (!CanLayoutAccommodateNewMapOrWebsite(tile.Viewer, 1) && tile.IsOccupied)
                        {
                            var mode = GetLayoutMode(tile.Viewer, Builder.CoordinatorDataStore.Maps.Count);
                            tile.Viewer.LayoutMode = mode;
                        }

                        // When the viewer has no empty tile left, the remaining maps are not
                        // placed.
                        tile = tile.Viewer.TileGetNextEmpty();
                        if (tile == null)
                            return;

                        // Adding all the maps which are accesible by user.
                        if (Builder.CoordinatorNavigator.IsMapAccessibleToUser(map))
                            MapAdd(map, tile);
                    }
                }
            }
        }

        /// <summary>
        /// Moves a people-count control from its tile to the target the same way the map and
        /// website control drops do: it removes the control from the source list, swaps any
        /// displaced content back into the source tile, and sets Content last.
        /// </summary>
        private void Viewer_PeopleCountingControlDropped(Tile destinationTile, PeopleCountViewControl peopleCount)
        {
            Tile sourceTile = TileGet(peopleCount);
            if (sourceTile == null)
                return;

            // The control leaves its source viewer's PeopleCounting list before any branch adds it
            // again.
            sourceTile.Viewer.PeopleCounting.Remove(sourceTile.PeopleCounting);
            if (destinationTile.Content == null)
            {
                destinationTile.PeopleCounting = peopleCount;
                destinationTile.Viewer.PeopleCounting.Add(sourceTile.PeopleCounting);
            }
            else if (destinationTile.Content is PeopleCountViewControl)
            {
                // People-count onto people-count: the views trade tiles, and each rejoins the
                // PeopleCounting list of its new viewer.
                destinationTile.Viewer.PeopleCounting.Remove(destinationTile.PeopleCounting);

                var people = destinationTile.PeopleCounting;
                destinationTile.PeopleCounting = peopleCount;
                sourceTile.PeopleCounting = people;

                sourceTile.Viewer.PeopleCounting.Add(sourceTile.PeopleCounting);
                destinationTile.Viewer.PeopleCounting.Add(destinationTile.PeopleCounting);
            }
            else if (destinationTile.Content is MapControl)
            {
                // A map in the target moves to the source tile and the source viewer's Maps list.
                destinationTile.Viewer.Maps.Remove(destinationTile.MapControl);

                var map = destinationTile.MapControl;
                destinationTile.PeopleCounting = peopleCount;
                sourceTile.MapControl = map;

                sourceTile.Viewer.Maps.Add(map);
                destinationTile.Viewer.PeopleCounting.Add(peopleCount);
            }
            else if (destinationTile.Content is VideoPlayer)
            {
                // A video player in the target moves to the source tile and the source viewer's
                // VideoPlayers list.
                destinationTile.Viewer.VideoPlayers.Remove(destinationTile.VideoPlayer);

                var videoPlayer = destinationTile.VideoPlayer;
                destinationTile.PeopleCounting = peopleCount;
                sourceTile.VideoPlayer = videoPlayer;

                sourceTile.Viewer.VideoPlayers.Add(videoPlayer);
                destinationTile.Viewer.PeopleCounting.Add(peopleCount);
            }
            else if (destinationTile.Content is WebsiteControl)
            {
                // A website in the target moves to the source tile and the source viewer's
                // Websites list.
                destinationTile.Viewer.Websites.Remove(destinationTile.Website);

                var webpage = destinationTile.Website;
                destinationTile.PeopleCounting = peopleCount;
                sourceTile.Website = webpage;

                sourceTile.Viewer.Websites.Add(webpage);
                destinationTile.Viewer.PeopleCounting.Add(peopleCount);
            }

            // Content is set after the branches, because they decide on the target's previous
            // content.
            destinationTile.Content = peopleCount;
        }

        /// <summary>
        /// Route the PeopleCountingDropped event from the given Viewer through us back to the other listeners.
        /// Having the Viewer class route events through this class makes handling the DropRequested event easier.
        /// This way all we have to do is check for null in the DropRequested event in this class.
        /// </summary>
        private void Viewer_PeopleCountingDropped(Tile destinationTile, PeopleCountView pplCounting)
        {
            // A single selection places the dropped view directly, passing null as
            // PeopleCountingAdd's third argument, and refreshes its navigator entry.
            if (Builder.Navigator.SelectedNodes.Count == 1)
            {
                // A disabled view is not placed, and its navigator entry is left as it is.
                if (pplCounting.Disabled)
                    return;

                PeopleCountingAdd(pplCounting, destinationTile, null);
                Builder.CoordinatorNavigator.PeopleCountViewUpdate(pplCounting);
            }
            else
            {
                bool isErrorMessageDisplayed = false;

                var nodeArray = Builder.Navigator.SelectedNodes.ToArray();
                foreach (TreeNode selectedNode in nodeArray)
                {
                    PeopleCountView pView = selectedNode.Tag as PeopleCountView;
                    if (pView != null)
                    {
                        // Disabled views are skipped with continue, so the remaining selected
                        // views are still placed, whereas the single-selection path returns.
                        if (pView.Disabled)
                            continue;

                        // The occupied count is taken from the viewer's four lists on every pass.
                        var occupiedCount = destinationTile.Viewer.VideoPlayers.Count + destinationTile.Viewer.Maps.Count +
                            destinationTile.Viewer.Websites.Count + destinationTile.Viewer.PeopleCounting.Count;

                        var total = GetMaximumTileForLayout(destinationTile.Viewer.LayoutMode);

                        if (!destinationTile.Viewer.IsLayoutLocked)
                            total = GetMaximumTileForLayout(destinationTile.Viewer.LayoutMode);

                        // A full viewer ends the handler with the tile-limit message. Views placed
                        // by earlier passes stay.
                        if (total - occupiedCount <= 0 && !isErrorMessageDisplayed)
                        {
                            MessageBox.Show(CoordinatorText.GetText(TextId.DarhboardTilesLimitExceeded), CoordinatorText.GetText(TextId.AddContent));
                            return;
                        }

                        if (!CanLayoutAccommodateNewMapOrWebsite(destinationTile.Viewer, 1) && destinationTile.IsOccupied)
                        {
                            var mode = GetLayoutMode(destinationTile.Viewer, Builder.CoordinatorDataStore.Maps.Count);
                            destinationTile.Viewer.LayoutMode = mode;
                        }

                        // Each view goes into the viewer's next empty tile. A null tile ends the
                        // handler before PeopleCountingAdd is called.
                        destinationTile = destinationTile.Viewer.TileGetNextEmpty();
                        if (destinationTile == null)
                            return;

                        PeopleCountingAdd(pView, destinationTile, null);
                        Builder.CoordinatorNavigator.PeopleCountViewUpdate(pView);
                    }
                }
            }
        }

        /// <summary>
        /// The setter replaces the stored reference but does not move the event handlers attached
        /// in the constructor to a new control.
        /// </summary>
        public TabbedViewerControl TabbedViewer
        {
            get { return _tabbedViewer; }
            set { _tabbedViewer = value; }
        }

        #endregion
        #endregion
        #region Data Access

        /// <summary>
        /// True only when the CPU check is enabled in machine settings and the monitored load is
        /// strictly above the threshold. Example: with a threshold of 80, a load of 80 gives false
        /// and a load of 81 gives true.
        /// </summary>
        private bool IsCpuLoadTooHigh
        {
            get
            {
                if (!Builder.CoordinatorDataStore.Settings.Machine.CpuCopEnabled)
                    return false;
                return Builder.CpuMonitor.CpuLoad > Builder.CoordinatorDataStore.Settings.Machine.CpuCopThreshold;
            }
        }

        #endregion
        #region Map

        /// <summary>
        /// Gets a list of DigitalOutput markers that exist on any map control.
        /// </summary>
        public List<Device> DigitalOutputDevicesOnMaps
        {
            get
            {
                // A new list is built on each read by walking every marker of every map control
                // and keeping markers tagged with a DigitalOutput whose Device is not null. A
                // device shown by several markers is listed once, at its first appearance, using
                // List.Contains.
                List<Device> digitalOutputDevicesOnMaps = new List<Device>();

                foreach (MapControl mapControl in MapControls)
                    foreach (Marker marker in mapControl.Map.Markers)
                    {
                        if (marker.Tag is DigitalOutput)
                        {
                            Device device = (marker.Tag as DigitalOutput).Device;
                            if (device != null && !digitalOutputDevicesOnMaps.Contains(device))
                                digitalOutputDevicesOnMaps.Add(device);
                        }
                    }

                return digitalOutputDevicesOnMaps;
            }
        }

        #endregion
        #region Tile

        /// <summary>
        /// These dialog forms are created by field initializers when the instance is constructed,
        /// so there is one of each per CoordinatorViewer.
        /// </summary>
        private FormCustomLayout _formCustomLayout = new FormCustomLayout();
        private Color TileBackgroundColor = NavColors.Bunker;
        private FormCustomViewSave _formCustomViewSave = new FormCustomViewSave();

        private FormCustomViewRename _formCustomViewRename = new FormCustomViewRename();
        private Padding _padding = new Padding(2);
        /// <summary>
        /// DewarpTile is a get-only property whose list is created with the instance; callers
        /// change its contents, not the reference.
        /// </summary>
        public List<Tile> DewarpTile { get; } = new List<Tile>();

        #endregion
        #region Surgard Events

        /// <summary>
        /// These two forms are likewise created once per instance by field initializers.
        /// </summary>
        private FormWatermarkInfo _formWatermarkInfo = new FormWatermarkInfo();
        private FormCpuThresholdExceeded _formCpuThresholdExceeded = new FormCpuThresholdExceeded();

        #endregion
        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        public CoordinatorViewer(TabbedViewerControl tabbedViewer)
        {
            // The tabbed viewer is stored first, so the later steps can reach it through
            // _tabbedViewer.
            _tabbedViewer = tabbedViewer;

            // The tab add, delete, activate and deactivate events and the video-time timer's Tick
            // are routed to this class's handlers.
            _tabbedViewer.TabAddNew += TabbedViewer_TabAddNew;
            _tabbedViewer.TabDelete += TabbedViewer_TabDelete;
            _tabbedViewer.TabActivated += TabbedViewer_TabActivated;
            _tabbedViewer.TabDeactivated += TabbedViewer_TabDeactivated;
            _tabbedViewer.timerVideoTime.Tick += TabbedViewer_TimerVideoTime_Tick;


            SetDefaultViewer();

            // The dispatcher is captured only when it is not already set.
            // Dispatcher.CurrentDispatcher returns the constructing thread's dispatcher and
            // creates one if that thread has none.
            if (_dispatcher == null)
                _dispatcher = Dispatcher.CurrentDispatcher;



        }

        private void TabbedViewer_TabDeactivated(Viewer viewer)
        {
            // Forwards the tab event to this class's own listeners through FireTabDeactivated.
            FireTabDeactivated(viewer);
        }

        private void TabbedViewer_TabActivated(Viewer viewer)
        {
            // Forwards the tab event to this class's own listeners through FireTabActivated.
            FireTabActivated(viewer);
        }

        /// <summary>
        /// Every tile of the viewer is closed first. Only when CloseAllTiles reports success is a
        /// slideshow's camera sequence stopped and the viewer possibly disposed, and the returned
        /// value mirrors that success.
        /// </summary>
        private bool TabbedViewer_TabDelete(Viewer viewer, bool isCustomLayout, bool isDewarp)
        {
            if (this.CloseAllTiles(viewer, true, isCustomLayout, isDewarp))
            {
                // release resources
                if (viewer.IsSlideShowViewer)
                {
                    Builder.CoordinatorViewer.StopCameraSequence(viewer);
                }
                // The viewer is disposed only when its VideoPlayers list is empty after the tiles
                // are closed.
                if (viewer.VideoPlayers.Count == 0)
                {
                    viewer.Dispose();
                }
                return true;
            }
            return false;
        }

        //Call explicitly after construct
        private void Viewer_Load(object sender, EventArgs e)
        {
            // User settings are applied first: the keep-aspect-ratio flag maps to SixteenNine when
            // on and to None when off, and grid lines and player captions follow their own flags.
            PreserveVideoAspectRatio = Builder.CoordinatorDataStore.Settings.User.KeepAspectRatio ? AspectRatio.SixteenNine : AspectRatio.None;
            ShowGridLines = Builder.CoordinatorDataStore.Settings.User.ShowViewerGridLines;
            ShowPlayerCaption = Builder.CoordinatorDataStore.Settings.User.ShowVideoPlayerCaption;

            PopulateCustomViews();

            PopulateCustomLayouts();

            // sender must be a Viewer, since the cast throws InvalidCastException otherwise; the
            // custom-layout license is applied to that viewer.
            Viewer viewer = (Viewer)sender;

            ApplyCustomLayoutLicense(viewer);

            //Start Video play backtime timer
            _tabbedViewer.timerVideoTime.Start();
        }
        #endregion

        #region Tile MGMT

        private void TabbedViewer_TabAddNew()
        {
            // A tab-add request creates a regular viewer, gives it the default title and activates
            // the tab button stored in the viewer's Tag.
            Viewer viewer = AddViewer();
            SetDefaultTabTitle(viewer);
            _tabbedViewer.ActivateTab(viewer.Tag as TabButton);
        }

        /// <summary>
        /// Adds a regular view.
        /// </summary>
        public Viewer AddViewer()
        {
            // No title is set here; TabbedViewer_TabAddNew sets the default title after this
            // returns.
            Viewer viewer = CreateNewViewer(isEventMonitor: false);
            _tabbedViewer.AddTabPage(viewer);
            return viewer;
        }

        /// <summary>
        /// Adds the event monitor viewer.
        /// </summary>
        public Viewer AddEventMonitor()
        {
            Viewer viewer = CreateNewViewer(isEventMonitor: true);
            _tabbedViewer.AddTabPage(viewer);
            // The event-monitor title is set after the page has been added to the tab control.
            SetEventMonitorTitle(viewer);
            return viewer;
        }

        public void SwitchToNextAvailableTab()
        {
            // The method acts only when the active viewer is an event monitor or playback viewer;
            // from a regular tab nothing changes.
            if (!Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsEventMonitorOrPlaybackViewer)
            {
                return;
            }

            // It picks the first viewer, in the tab control's order, that is neither an event
            // monitor or playback viewer nor detached.
            foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
            {
                if (!viewer.IsEventMonitorOrPlaybackViewer && !viewer.IsDetached)
                {
                    _tabbedViewer.ActivateTab(viewer.Tag as TabButton);
                    return;
                }
            }

            // When no such viewer exists, a new regular tab is created and activated.
            TabbedViewer_TabAddNew();
        }

        /// <summary>
        /// Returns true if there exists a Viewer with event monitor enabled.
        /// </summary>
        public bool HasEventMontior
        {
            get
            {
                // Returns true at the first viewer reporting IsEventMonitor, and false when there
                // are no viewers or none of them is an event monitor.
                foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                {
                    if (viewer.IsEventMonitor)
                        return true;
                }
                return false;
            }
        }

        #endregion

    }
}

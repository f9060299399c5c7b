/*
 * Tests of the UI layer that drive real prefabs, Lua and settings through the engine's frame loop.
 * Each test sets up the game, builds a stage with MakeStage or loads a prefab with
 * DisplayObject.Create, and calls PlayerLoop.Step wherever loading or input must be handled before
 * the result can be checked. MakeLists wires a column list and a grid list to shared handlers that
 * count item creations and label each shown item, and Shown reads those labels back in numeric
 * order. The settings tests point the preferences at a fresh folder and restore the old path and
 * the static render flags at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Engine;
using LuaInterface;
using SettingSystem;
using UISystem;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// xUnit runs tests of one collection one at a time, which these tests need because they share
    /// UIManager.Instance, GlobalData, Input and the frame loop.
    /// </summary>
    [Collection("Player")]
    public class UiTests
    {
        // The interface's root: a UIRoot with its orthographic camera (the screen's 720 pixels high).
        static Stage MakeStage()
        {
            UIManager.Instance.cleanNullDisplayObject();
            var root = new GameObject("UIRoot");
            var camera = new GameObject("Camera");
            camera.transform.parent = root.transform;
            camera.transform.localPosition = new Vector3(0, 0, -100);
            Camera cam = camera.AddComponent<Camera>();
            cam.orthographic = true;
            // orthographicSize is half the view's height in world units, so 360 gives 720 units
            // top to bottom, one unit for each screen pixel.
            cam.orthographicSize = 360;
            var stage = new Stage();
            stage.bindRoot(root.AddComponent<UIRoot>());
            return stage;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the child found is of another type; with an
        /// empty path the first test uses it to read the loaded prefab's own root as a Widget.
        /// </summary>
        static T Part<T>(DisplayObject dis, string path) where T : DisplayObject => (T)dis.getChild(typeof(T), path);

        /// <summary>
        /// Transform.Find returns null for a missing path, so a wrong path fails the test with a
        /// NullReferenceException on the next member access.
        /// </summary>
        static Transform Find(DisplayObject dis, string path) => dis.gameObject.transform.Find(path);

        [Fact]
        public void AStageHoldsAWindowMadeFromAPrefabWhosePartsAreFoundMovedAndDriven()
        {
            TablesTests.StartGame();
            Stage stage = MakeStage();
            Assert.Equal(new Vector3(1000, 1000, 1000), stage.gameObject.transform.localPosition);
            // The prefab loads asynchronously: gameObject stays null and the loaded event does not
            // fire until the next PlayerLoop step.
            DisplayObject panel = DisplayObject.Create("ui_controls");
            bool loaded = false;
            panel.addEventListener(DisplayObject.EVENT_GAME_OBJECT_LOADED, e => loaded = true);
            Assert.Null(panel.gameObject);
            PlayerLoop.Step();
            Assert.True(loaded);

            Widget window = Part<Widget>(panel, "");
            stage.addChild(window);
            Assert.Equal(stage.gameObject.transform, window.gameObject.transform.parent);
            Assert.Same(window, window.owner);
            Assert.Equal(10001, window.gameObject.GetComponent<UIPanel>().depth);

            Part<TextField>(window, "Title").textId = 1101;
            Assert.Equal("Settings", Find(window, "Title").GetComponent<UILabel>().text);
            Sprite icon = Part<Sprite>(window, "Icon");
            // These setters write straight to the Transform and the UISprite's color, so the
            // checks below need no frame step.
            icon.x = 12;
            icon.scaleX = 2;
            icon.alpha = 0.5f;
            Assert.Equal(new Vector3(12, 0, 0), Find(window, "Icon").localPosition);
            Assert.Equal(2, Find(window, "Icon").localScale.x);
            Assert.Equal(0.5f, Find(window, "Icon").GetComponent<UISprite>().color.a);

            // Defines a global Lua table whose onChange method counts its own calls through self.
            LuaSystem.ins.luaState.DoString("Volume = { moved = 0 } function Volume.onChange(self) self.moved = self.moved + 1 end");
            LuaTable view = LuaSystem.ins.GetLuaTable("Volume");
            Slider slider = Part<Slider>(window, "Volume");
            // The table is bound as self, so the single value change below calls onChange once and
            // moved goes from 0 to 1; it is compared as 1L because the number comes back from Lua
            // as a long.
            slider.setLuaOnChange(view, (LuaFunction)view["onChange"]);
            slider.value = 0.25f;
            Assert.Equal(1L, view["moved"]);

            Tab tab = Part<Tab>(window, "Tab");
            DisplayObject page = Part<DisplayObject>(window, "Page");
            // addActivate ties the page's active flag to the tab, and each switch also raises
            // EVENT_SHOW or EVENT_HIDE in that order.
            tab.addActivate(page);
            var events = new List<string>();
            tab.addEventListener(DisplayObject.EVENT_SHOW, e => events.Add(e.type));
            tab.addEventListener(DisplayObject.EVENT_HIDE, e => events.Add(e.type));
            tab.value = true;
            Assert.True(page.gameObject.activeSelf);
            tab.value = false;
            Assert.False(page.gameObject.activeSelf);
            Assert.Equal(new[] { DisplayObject.EVENT_SHOW, DisplayObject.EVENT_HIDE }, events);

            Grid grid = Part<Grid>(window, "Grid");
            grid.arrangement = Grid.Arrangement_Vertical;
            grid.cellHeight = 50;
            // With a vertical arrangement and cells 50 high, Reposition stacks the three children
            // downward from 0: 0, -50, -100.
            grid.Reposition();
            Assert.Equal(new[] { 0f, -50f, -100f }, Find(window, "Grid").Cast<Transform>().Select(t => t.localPosition.y));
        }

        // The two lists of ui_list (a column, and a grid of 4 a row), each 400 high with items 100 high;
        // a shown item's label says its data index.
        static (ScrollView, ScrollViewGrid, List<int>, DisplayObject) MakeLists()
        {
            TablesTests.StartGame();
            MakeStage();
            DisplayObject view = DisplayObject.Create("ui_list");
            PlayerLoop.Step();
            ScrollView list = Part<ScrollView>(view, "List/Drag");
            ScrollViewGrid grid = Part<ScrollViewGrid>(view, "GridList/Drag");
            // made[0] counts items created by the column list and made[1] those created by the
            // grid.
            var made = new List<int> { 0, 0 };
            list.addEventListener(ScrollView.OnCreateItem, e => made[0]++);
            grid.addEventListener(ScrollViewGrid.OnCreateItem, e => made[1]++);
            GEventDispatcher.callback show = e =>
            {
                // OnItemInit passes an object array of the item's data index followed by the item
                // itself.
                var args = (object[])e.data;
                Part<TextField>((DisplayObject)args[1], "Label").text = "row " + args[0];
            };
            list.addEventListener(ScrollView.OnItemInit, show);
            grid.addEventListener(ScrollViewGrid.OnItemInit, show);
            // The column list gets a scroll bar and an explicit top-to-bottom direction; the grid
            // gets no bar and no direction.
            list.Init(Part<DisplayObject>(view, "List/ScrollView"), Part<DisplayObject>(view, "List/ScrollView/Items"), Part<ScrollBar>(view, "List/Bar"), "ui_list_item", "Up_to_Down");
            grid.Init(Part<DisplayObject>(view, "GridList/ScrollView"), Part<DisplayObject>(view, "GridList/ScrollView/Items"), null, "ui_list_item");
            return (list, grid, made, view);
        }

        /// <summary>
        /// Labels are ordered by length and then by text so that numbers sort numerically: "row 9"
        /// (5 characters) comes before "row 10" (6).
        /// </summary>
        static string[] Shown(DisplayObject view, string list) =>
            Find(view, list + "/ScrollView/Items").GetComponentsInChildren<UILabel>().Select(l => l.text).OrderBy(t => t.Length).ThenBy(t => t).ToArray();

        static string[] Rows(int first, int count) => Enumerable.Range(first, count).Select(i => "row " + i).ToArray();

        [Fact]
        public void ScrollListsOfAHundredMakeOnlyTheItemsInViewAndRebindThemAsTheViewScrolls()
        {
            (ScrollView list, ScrollViewGrid grid, List<int> made, DisplayObject view) = MakeLists();
            list.setData(100);
            grid.setData(100);
            PlayerLoop.Step();
            // A 400-high view of 100-high items shows 4 rows: 4 items for the column and 4 rows of
            // 4, so 16, for the grid.
            Assert.Equal(new[] { 4, 16 }, made);
            Assert.Equal(Rows(0, 4), Shown(view, "List"));
            Assert.Equal(Rows(0, 16), Shown(view, "GridList"));

            Find(view, "List/ScrollView").GetComponent<UIScrollView>().MoveRelative(new Vector3(0, 1000));
            Find(view, "GridList/ScrollView").GetComponent<UIScrollView>().MoveRelative(new Vector3(0, 1000));
            // Scrolling makes no new items; the existing ones are rebound to new data indexes.
            Assert.Equal(new[] { 4, 16 }, made);
            // Moving 1000 up passes 10 rows, so the column shows rows 10 to 13 and the grid 10
            // rows of 4 on, items 40 to 55.
            Assert.Equal(Rows(10, 4), Shown(view, "List"));
            Assert.Equal(Rows(40, 16), Shown(view, "GridList"));
            // 100 items of 100 give 10000 of content, minus the 400 view leaves 9600 to scroll;
            // 1000 / 9600 is about 0.1042, compared to 4 decimal places.
            Assert.Equal(1000f / 9600, Find(view, "List/Bar").GetComponent<UIScrollBar>().value, 4);
        }

        [Fact]
        public void EachSettingAppliesItsChoiceThroughSystemDataAndKeepsItForTheNextStart()
        {
            // NewPrefs returns the previous Application.persistentDataPath, which is put back at
            // the end of the test.
            string kept = TablesTests.NewPrefs();
            TablesTests.StartGame();
            GlobalData.systemData = new SystemData();
            GlobalData.autoChooseSoliderPos = false;
            GlobalData.systemData.setMobileData(1920, 1080);
            GlobalData.systemData.reResolution();
            var panel = (GameObject)Object.Instantiate(U3DPrefasLoad.Instance.Load("SettingPanel"));
            Transform items = panel.transform.Find("Container/ScrollWidget/TestScrollView/Items");
            ISettingApply[] rows = { new SettingItemVoice(), new SettingItemMusic(), new SettingItemPower(), new SettingItemResolution(),
                new SettingItemQuality(), new SettingItemFx(), new SettingItemRate(), new SettingAutoSoliderPos() };
            // Voice and music share the first row of the panel, so both map to child 0; every
            // later setting has a row of its own.
            int[] rowOf = { 0, 0, 1, 2, 3, 4, 5, 6 };
            string[] button = { "SwitchItemOnRight/btnBox", "SwitchItemOnLeft/btnBox", "SwitchItemOffLeft/btnBox", "btnMid",
                "btnRight", "SwitchItemOn/btnBox", "SwitchItemOnLeft/btnBox", "SwitchItemOffLeft/btnBox" };
            // Every row is initialised before any button is clicked.
            for (int i = 0; i < rows.Length; i++)
                rows[i].initUI(items.GetChild(rowOf[i]).gameObject);
            // Each setting gets one click on the control named at its index in button.
            for (int i = 0; i < rows.Length; i++)
                items.GetChild(rowOf[i]).Find(button[i]).GetComponent<UIEventHub>().OnClick();

            Assert.True(SoundMgr.Instance.SoundMute && SoundMgr.Instance.MusicMute);
            Assert.Equal((1280, 720), (Screen.width, Screen.height));
            Assert.Equal(300, Shader.globalMaximumLOD);
            Assert.False(RareEngine.DetailMap || RareEngine.TreeMap);
            Assert.True(GlobalData.systemData.powerSaving == 1 && !GlobalData.systemData.mapEffect && !GlobalData.systemData.IsFps && GlobalData.autoChooseSoliderPos);
            Assert.True(items.Find("SettingItem1/SwitchItemOffRight").gameObject.activeSelf);
            Assert.False(items.Find("SettingItem1/SwitchItemOnRight").gameObject.activeSelf);
            Assert.Equal("sz_an_06", items.Find("SettingItem4/btnRight").GetComponent<UISprite>().spriteName);

            // A new start takes them back through systemData; with none saved it keeps the defaults.
            GlobalData.systemData = new SystemData();
            GlobalData.autoChooseSoliderPos = false;
            // Boot starts from a new SystemData and reads back the choices saved by the clicks
            // above.
            TablesTests.Boot();
            SystemData sys = GlobalData.systemData;
            Assert.Equal((false, false, 1u, 1u, 0, 0, false, false, true), (sys.IsSound, sys.IsMusic, sys.powerSaving, sys.ratioType, sys.textureType, sys.modleType, sys.mapEffect, sys.IsFps, GlobalData.autoChooseSoliderPos));
            // Boot applies the loaded mute setting to SoundMgr as well as to systemData.
            Assert.True(SoundMgr.Instance.SoundMute);
            GlobalData.systemData = new SystemData();
            GlobalData.autoChooseSoliderPos = false;
            // Fresh preferences with nothing saved, so Boot keeps the defaults: sound on and
            // ratioType 2.
            TablesTests.NewPrefs();
            TablesTests.Boot();
            Assert.Equal((true, 2u), (GlobalData.systemData.IsSound, GlobalData.systemData.ratioType));
            Application.persistentDataPath = kept;
            // These static flags were turned off by the clicks and would otherwise carry into
            // later tests.
            RareEngine.DetailMap = RareEngine.TreeMap = true;
        }

        [Theory]
        [InlineData(LuaUIStage.ELuaUIStageState.PRE_INIT)]
        [InlineData(LuaUIStage.ELuaUIStageState.ADD_STAGE)]
        public void SettingPanelBuildsItsRowsOnceItsStageHasEnteredAndClosesOnTheMainCloseEvent(LuaUIStage.ELuaUIStageState initAt)
        {
            string kept = TablesTests.NewPrefs();
            TablesTests.StartGame();
            GlobalData.systemData = new SystemData();
            Stage stage = MakeStage();
            U3DPrefasLoad.Instance.addChild(stage.gameObject, U3DPrefasLoad.Instance.Load("SettingPanel"));
            LuaUIStage ui = Part<LuaUIStage>(stage, "SettingPanel");
            stage.addChild(ui);
            ui.stageState = initAt;
            // The panel is initialised while the stage is still before or just at ADD_STAGE,
            // depending on the case.
            new SettingPanel().init(ui);
            Transform items = Find(ui, "Container/ScrollWidget/TestScrollView/Items");
            UIEventHub voiceOff = null;
            // The button path exists in the prefab from the start, but its UIEventHub must not
            // appear until ENTER_COMPLETE: the null check before each step proves no earlier state
            // added it.
            foreach (LuaUIStage.ELuaUIStageState state in new[] { LuaUIStage.ELuaUIStageState.ADD_STAGE, LuaUIStage.ELuaUIStageState.INIT_VIEW, LuaUIStage.ELuaUIStageState.LAYOUT_COMPLETE, LuaUIStage.ELuaUIStageState.ENTER_COMPLETE })
            {
                Assert.Null(voiceOff);
                ui.stageState = state;
                voiceOff = items.Find("SettingItem1/SwitchItemOnRight/btnBox").GetComponent<UIEventHub>();
            }
            Assert.NotNull(voiceOff);
            Assert.Equal("Settings", Find(ui, "Container/Label").GetComponent<UILabel>().text);
            Assert.Equal("English", items.Find("SettingItem1/BtnChangeL/Label").GetComponent<UILabel>().text);
            Assert.Equal("Quality", items.Find("SettingItem4/Label").GetComponent<UILabel>().text);
            voiceOff.OnClick();
            Assert.False(GlobalData.systemData.IsSound);

            GameObject window = ui.gameObject;
            // The main close event releases the stage and destroys its GameObject.
            LuaEventManager.instance.dispatchEventWith("UI_Main_Close_Event");
            Assert.True(ui.isRelease);
            // Unity's overloaded == reports a destroyed object as null, which Assert.Null,
            // comparing the reference, would not see.
            Assert.True(window == null);
            Application.persistentDataPath = kept;
        }

        [Fact]
        public void ATapOutsideTheFocusedObjectTakesItsFocusUnlessItLandsOnAnObjectThatGuardsIt()
        {
            TablesTests.Boot();
            Stage stage = MakeStage();
            DisplayObject Box(string name, int w, int h, float y)
            {
                var go = new GameObject(name);
                go.transform.parent = stage.gameObject.transform;
                go.transform.localPosition = new Vector3(0, y, 0);
                UIWidget widget = go.AddComponent<UIWidget>();
                widget.width = w;
                widget.height = h;
                return DisplayObject.Create(go);
            }
            DisplayObject field = Box("Field", 100, 40, 0), keys = Box("Keys", 200, 100, -200);
            keys.focusDisplay = field;
            field.focus = true;
            void Tap(float x, float y)
            {
                // The button is set up then down before the frame is stepped, so the step sees a
                // press begin at that point.
                Input.mousePosition = new Vector3(x, y, 0);
                Input.SetMouseButton(0, false);
                Input.SetMouseButton(0, true);
                PlayerLoop.Step();
            }
            try
            {
                // The test expects (700, 200) to land on Keys, which names field as its
                // focusDisplay, so focus stays.
                Tap(700, 200);
                Assert.True(field.focus);
                // The test expects (700, 300) to land on neither box, so field loses focus.
                Tap(700, 300);
                Assert.False(field.focus);
                // A released guard guards no more.
                field.focus = true;
                keys.release();
                Tap(700, 200);
                Assert.False(field.focus);
            }
            finally
            {
                // Leaves the button up after a frame, even when an assertion fails, so later tests
                // in the collection do not start with it held.
                Input.SetMouseButton(0, false);
                PlayerLoop.Step();
            }
        }

        [Fact]
        public void AListCutShorterAfterScrollingShowsOnlyItsRemainingItemsFromTheTop()
        {
            (ScrollView list, _, List<int> made, DisplayObject view) = MakeLists();
            list.setData(100);
            PlayerLoop.Step();
            // Scrolls far past the first rows before the data is cut down.
            Find(view, "List/ScrollView").GetComponent<UIScrollView>().MoveRelative(new Vector3(0, 5000));
            list.setData(3);
            Assert.Equal(Rows(0, 3), Shown(view, "List"));
            // The three shown rows reuse items already made, so the count stays at 4.
            Assert.Equal(4, made[0]);
        }

        [Fact]
        public void AListReleasedBeforeItsItemPrefabLoadsGetsNoLateCallback()
        {
            (ScrollView list, _, List<int> made, DisplayObject view) = MakeLists();
            list.setData(100);
            // The object is kept before release so it can still be checked afterwards.
            GameObject drag = list.gameObject;
            list.release();
            // The step lets the item prefab load finish; after release it must neither add a
            // LoopScrollView nor create items.
            PlayerLoop.Step();
            Assert.Null(drag.GetComponent<LoopScrollView>());
            Assert.Equal(0, made[0]);
        }

        [Fact]
        public void ABigImageWhoseWrapperIsReleasedWhileLoadingIsKeptButNotShownAndTheNextIsCopiedAtOnce()
        {
            TablesTests.StartGame();
            // Cleared so that this call must load the image rather than copy one kept by an
            // earlier test.
            ClientData.imgData.bgImgOBJ = null;
            DisplayObject first = DisplayObject.CreatBigImGObj("bg", "main");
            first.release();
            PlayerLoop.Step();
            // The loaded image is still kept in imgData even though its wrapper was released
            // before the load finished.
            Assert.Equal("main", ClientData.imgData.bgImgOBJ.name);
            Assert.Null(first.gameObject);
            Assert.DoesNotContain(first, UIManager.Instance.displayObjectList);

            DisplayObject second = DisplayObject.CreatBigImGObj("bg", "main");
            // With the image already kept, the second wrapper gets its copy at once, with no frame
            // step, and Object.Instantiate names it "main(Clone)".
            Assert.Equal("main(Clone)", second.gameObject.name);
        }
    }
}

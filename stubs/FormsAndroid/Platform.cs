/*
 * Part of the Xamarin.Forms Android platform stand-in: the headless renderer of an activity's app
 * (the stand-in's own members). Nothing is drawn; after each round of main-thread work (an idle
 * handler of the main Looper) Render does what the renderers of a phone do to pages:
 *  - it shows the app's main page (Appearing; Disappearing for the one it replaces, whose modal
 *    pages go with it); of a shell it shows the current item, creating the current content's page
 *    when the shell has not made it yet (Shell makes a ShellContent's page only when a renderer
 *    asks for it);
 *  - every element on screen (the main page, of a shell its current item with the pages made in
 *    its sections and pushed on them, the modal pages, the Overlays such as popups) has IsPlatformEnabled set, so that alerts
 *    show, and an EffectControlProvider, so that its effects attach (a PlatformEffect gets a
 *    native view as Control); an element that leaves the screen loses both, and its effects detach;
 *  - a CollectionView's items are made from its ItemTemplate (or its selector) with the item as
 *    binding context and become its logical children, after its header and before its footer; with
 *    no items its EmptyView (a view, or one made from EmptyViewTemplate) is shown instead;
 *  - a shell item with several sections gets a tab bar (TabBar, a BottomNavigationView with one
 *    menu item per section), styled by the tracker of the shell's registered ShellRenderer once
 *    the shell's appearance is known and again when the checked tab changes; SelectTab is a tap
 *    on one of its items.
 * Rendered follows each Render. The alerts, action sheets and prompts that pages display are the
 * open Dialogs, top last; so is the dialog that a time or date picker's renderer makes when the
 * picker is focused (the picker is focused while it is open).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Google.Android.Material.BottomNavigation;
using Java.Lang;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class Platform : MessageQueue.IIdleHandler, IAppearanceObserver
    {
        static readonly List<PlatformDialog> _dialogs = new List<PlatformDialog>();

        readonly Context _context;
        readonly Dictionary<Element, EffectControlProvider> _shown = new Dictionary<Element, EffectControlProvider>();
        readonly ConditionalWeakTable<ItemsView, List<Element>> _itemViews = new ConditionalWeakTable<ItemsView, List<Element>>();
        Page _root;
        ShellRenderer _shellRenderer;
        ShellItem _tabsItem;
        IShellBottomNavViewAppearanceTracker _tracker;
        ShellAppearance _appearance;
        bool _disposed;

        internal Platform(Context Context)
        {
            _context = Context;
            Current = this;
            Looper.MainLooper.Queue.AddIdleHandler(this);
        }

        /// <summary>The platform of the activity that loaded the app last.</summary>
        public static Platform Current { get; private set; }

        public static IReadOnlyList<PlatformDialog> Dialogs => _dialogs;

        /// <summary>Pages shown over the app's pages, such as popups; set by who shows them.</summary>
        public Func<IEnumerable<Page>> Overlays { get; set; }

        /// <summary>The page on screen under the overlays: the top modal page or the main page, and of a page container (a shell too) its current page.</summary>
        public Page CurrentPage
        {
            get
            {
                var Page = _root?.Navigation.ModalStack.LastOrDefault() ?? _root;
                while (Page is IPageContainer<Page> Container && Container.CurrentPage != null)
                    Page = Container.CurrentPage;
                return Page;
            }
        }

        /// <summary>The tab bar of the shell item on screen, when it shows tabs.</summary>
        public BottomNavigationView TabBar { get; private set; }

        /// <summary>Raised on the main thread after each Render: what is on screen may have changed.</summary>
        public event EventHandler Rendered;

        public bool QueueIdle()
        {
            if (!_disposed)
                Render();
            return !_disposed;
        }

        public void Render()
        {
            var Root = Application.Current?.MainPage;
            if (Root != _root)
            {
                if (_root != null)
                {
                    ((IPageController)_root).SendDisappearing();
                    // A new main page starts a new navigation model: the modal pages over the old one go with it.
                    var Navigation = Application.Current?.NavigationProxy;
                    while (Root != null && Navigation?.ModalStack.Count > 0)
                        _ = Navigation.PopModalAsync(false);
                }
                _root = Root;
                if (_root != null)
                    ((IPageController)_root).SendAppearing();
            }

            var Shown = new HashSet<Element>();
            if (_root is Shell Shell)
            {
                var Content = Shell.CurrentItem?.CurrentItem?.CurrentItem;
                if (Content != null && ((IShellContentController)Content).Page == null)
                    ((IShellContentController)Content).GetOrCreateContent();
                UpdateTabBar(Shell);
                Show(Shell, Shown, false);
                if (Shell.CurrentItem != null)
                {
                    Show(Shell.CurrentItem, Shown, false);
                    foreach (var Section in Shell.CurrentItem.Items)
                    {
                        foreach (var Page in Section.Items.Select(Item => ((IShellContentController)Item).Page).Where(Page => Page != null))
                            Show(Page, Shown, true);
                        Show(Section, Shown, true);
                    }
                }
            }
            else if (_root != null)
            {
                Show(_root, Shown, true);
            }
            foreach (var Page in (_root?.Navigation.ModalStack ?? Enumerable.Empty<Page>()).Concat(Overlays?.Invoke() ?? Enumerable.Empty<Page>()))
                Show(Page, Shown, true);

            foreach (var Gone in _shown.Keys.Where(Element => !Shown.Contains(Element)).ToList())
                Hide(Gone);
            Rendered?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A tap on the tab bar's item: the shell item goes to that section, unless navigation is cancelled.</summary>
        public void SelectTab(IMenuItem Item)
        {
            var Index = Enumerable.Range(0, TabBar?.Menu.Size() ?? 0).FirstOrDefault(I => TabBar.Menu.GetItem(I) == Item, -1);
            var Section = Index < 0 ? null : ((IShellItemController)_tabsItem).GetItems()[Index];
            if (Section != null && Section != _tabsItem.CurrentItem && ((IShellItemController)_tabsItem).ProposeSection(Section, true))
                _tabsItem.CurrentItem = Section;
        }

        internal void Dispose()
        {
            _disposed = true;
            Looper.MainLooper.Queue.RemoveIdleHandler(this);
            foreach (var Element in _shown.Keys.ToList())
                Hide(Element);
            if (_root != null)
                ((IPageController)_root).SendDisappearing();
            _root = null;
        }

        #region Elements

        void Show(Element Element, HashSet<Element> Shown, bool WithChildren)
        {
            if (!Shown.Add(Element))
                return;
            if (Element is ItemsView ItemsView)
                UpdateItems(ItemsView);
            if (!_shown.ContainsKey(Element))
            {
                if (Element is VisualElement Visual)
                    Visual.IsPlatformEnabled = true;
                var Provider = new EffectControlProvider(_context, Element);
                _shown[Element] = Provider;
                ((IElementController)Element).EffectControlProvider = Provider;
                if (Element is TimePicker || Element is DatePicker)
                    ((VisualElement)Element).FocusChangeRequested += OnPickerFocusChangeRequested;
            }
            if (WithChildren)
                foreach (var Child in ((IElementController)Element).LogicalChildren.ToList())
                    Show(Child, Shown, true);
        }

        void Hide(Element Element)
        {
            _shown.Remove(Element);
            ((IElementController)Element).EffectControlProvider = null;
            if (Element is VisualElement Visual)
                Visual.IsPlatformEnabled = false;
            if (Element is TimePicker || Element is DatePicker)
                ((VisualElement)Element).FocusChangeRequested -= OnPickerFocusChangeRequested;
        }

        /// <summary>A picker's focus opens the dialog that its renderer makes, as a tap on it does on a phone; its unfocus closes the dialog.</summary>
        void OnPickerFocusChangeRequested(object Sender, VisualElement.FocusRequestArgs Arguments)
        {
            var Picker = (View)Sender;
            Arguments.Result = true;
            _dialogs.RemoveAll(Dialog => Dialog.Picker == Picker);
            if (Arguments.Focus)
                Open(new PlatformDialog(Picker, Picker is TimePicker Time
                    ? CreateRenderer<TimePickerRenderer>(Time).CreateDialog(Time)
                    : CreateRenderer<DatePickerRenderer>(Picker).CreateDialog((DatePicker)Picker)));
            ((IElementController)Picker).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, Arguments.Focus);
        }

        void UpdateItems(ItemsView ItemsView)
        {
            var Views = _itemViews.GetOrCreateValue(ItemsView);
            var Wanted = new List<(object Item, DataTemplate Template)>();
            var Structured = ItemsView as StructuredItemsView;
            AddSupplement(Wanted, Structured?.Header, Structured?.HeaderTemplate);
            var Items = ItemsView.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            foreach (var Item in Items)
            {
                if (ItemsView is GroupableItemsView Groupable && Groupable.IsGrouped && Item is IEnumerable Group)
                {
                    AddSupplement(Wanted, Item, Groupable.GroupHeaderTemplate, true);
                    Wanted.AddRange(Group.Cast<object>().Select(Member => (Member, ItemsView.ItemTemplate)));
                    AddSupplement(Wanted, Item, Groupable.GroupFooterTemplate, true);
                }
                else
                {
                    Wanted.Add((Item, ItemsView.ItemTemplate));
                }
            }
            if (Items.Count == 0)
                AddSupplement(Wanted, ItemsView.EmptyView, ItemsView.EmptyViewTemplate);
            AddSupplement(Wanted, Structured?.Footer, Structured?.FooterTemplate);

            // The views already made are kept for the items still there.
            var Made = Views.ToList();
            var NewViews = new List<Element>();
            foreach (var (Item, Template) in Wanted)
            {
                var View = Item as View ?? Made.FirstOrDefault(Old => Equals(Old.BindingContext, Item)) ?? CreateView(ItemsView, Item, Template);
                Made.Remove(View);
                NewViews.Add(View);
            }
            if (NewViews.SequenceEqual(Views))
                return;
            foreach (var View in Views)
                ItemsView.RemoveLogicalChild(View);
            Views.Clear();
            Views.AddRange(NewViews);
            foreach (var View in Views)
                ItemsView.AddLogicalChild(View);
        }

        /// <summary>A header, footer, group header or footer, or empty view: a view itself, one made from its template, or (for a plain value) none.</summary>
        static void AddSupplement(List<(object Item, DataTemplate Template)> Wanted, object Item, DataTemplate Template, bool Always = false)
        {
            if (Item is View || (Template != null && (Item != null || Always)))
                Wanted.Add((Item, Template));
        }

        static Element CreateView(ItemsView ItemsView, object Item, DataTemplate Template)
        {
            if (Template is DataTemplateSelector Selector)
                Template = Selector.SelectTemplate(Item, ItemsView);
            var Content = Template?.CreateContent();
            var View = Content as View ?? (Content as ViewCell)?.View ?? new Label { Text = Item?.ToString() };
            View.BindingContext = Item;
            return View;
        }

        #endregion

        #region Tab bar

        void UpdateTabBar(Shell Shell)
        {
            var Item = Shell.CurrentItem;
            var Sections = Item == null ? null : ((IShellItemController)Item).GetItems();
            var Tabs = Item != null && ((IShellItemController)Item).ShowTabs ? Sections.Count : 0;
            if (Item != _tabsItem || (TabBar?.Menu.Size() ?? 0) != Tabs)
            {
                if (_tabsItem != null)
                {
                    ((IShellController)Shell).RemoveAppearanceObserver(this);
                    _tracker?.Dispose();
                }
                _tabsItem = Item;
                _tracker = null;
                _appearance = null;
                TabBar = Tabs > 0
                    ? new BottomNavigationView(_context, new TabMenu(Sections.Select(Section => new TabItem(Section.Title)).ToList()))
                    : null;
                if (TabBar != null)
                {
                    _shellRenderer ??= CreateRenderer<ShellRenderer>(Shell);
                    _tracker = _shellRenderer.CreateTracker(Item);
                    UpdateCheckedTab();
                    ((IShellController)Shell).AddAppearanceObserver(this, Item);
                }
            }
            else if (TabBar != null && UpdateCheckedTab() && _appearance != null)
            {
                _tracker.SetAppearance(TabBar, _appearance);
            }
        }

        bool UpdateCheckedTab()
        {
            var Index = ((IShellItemController)_tabsItem).GetItems().IndexOf(_tabsItem.CurrentItem);
            var Changed = false;
            for (var I = 0; I < TabBar.Menu.Size(); I++)
            {
                var Item = (TabItem)TabBar.Menu.GetItem(I);
                Changed |= Item.IsChecked != (I == Index);
                Item.IsChecked = I == Index;
            }
            return Changed;
        }

        /// <summary>The renderer the app registers for the element's type, else the platform's own.</summary>
        T CreateRenderer<T>(Element Element)
        {
            var Type = Registrar.Registered.GetHandlerType(Element.GetType());
            return (T)Activator.CreateInstance(Type != null && typeof(T).IsAssignableFrom(Type) ? Type : typeof(T), _context);
        }

        void IAppearanceObserver.OnAppearanceChanged(ShellAppearance Appearance)
        {
            if (TabBar == null || _tracker == null)
                return;
            _appearance = Appearance;
            if (Appearance == null)
                _tracker.ResetAppearance(TabBar);
            else
                _tracker.SetAppearance(TabBar, Appearance);
        }

        sealed class TabMenu : IMenu
        {
            readonly List<TabItem> _items;

            public TabMenu(List<TabItem> Items)
            {
                _items = Items;
            }

            public int Size() => _items.Count;

            public IMenuItem GetItem(int Index) => _items[Index];
        }

        sealed class TabItem : IMenuItem
        {
            public TabItem(string Title)
            {
                TitleFormatted = new global::Android.Text.SpannableStringBuilder(Title);
            }

            public bool IsChecked { get; set; }

            public ICharSequence TitleFormatted { get; private set; }

            public IMenuItem SetTitle(ICharSequence Title)
            {
                TitleFormatted = Title;
                return this;
            }

            public IMenuItem SetIcon(int IconRes) => this;

            public IMenuItem SetIconTintList(ColorStateList Tint) => this;

            public override string ToString() => TitleFormatted?.ToString();
        }

        #endregion

        #region Dialogs

        internal static void Open(PlatformDialog Dialog)
        {
            _dialogs.Add(Dialog);
        }

        internal static void Close(PlatformDialog Dialog)
        {
            _dialogs.Remove(Dialog);
        }

        internal static void ClearDialogs()
        {
            _dialogs.Clear();
        }

        #endregion

        /// <summary>Gives a platform effect of its element the element's native view when it attaches.</summary>
        sealed class EffectControlProvider : IEffectControlProvider
        {
            readonly Context _context;
            readonly Element _element;
            AView _control;

            public EffectControlProvider(Context Context, Element Element)
            {
                _context = Context;
                _element = Element;
            }

            public void RegisterEffect(Effect Effect)
            {
                if (!(Effect is PlatformEffect PlatformEffect))
                    return;
                _control ??= _element is Entry || _element is Editor ? new FormsEditText(_context) : _element is Layout ? new AViewGroup(_context) : new AView(_context);
                PlatformEffect.Control = _control;
                PlatformEffect.Container = _control as AViewGroup;
            }
        }
    }
}

/*
 * Stand-in for Xamarin.CommunityToolkit's EventToCommandBehavior: on attach it finds the event
 * named EventName on its view by reflection and subscribes; each time the event fires it runs
 * Command (if CanExecute allows) with the event's EventArgs as the parameter. Command binds
 * against the view's BindingContext (see BaseBehavior).
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    [ExcludeFromCodeCoverage]
    public class EventToCommandBehavior : BaseBehavior<VisualElement>
    {
        #region Bindable properties

        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
                propertyChanged: OnEventNameChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        #endregion

        private static readonly MethodInfo EventRaisedMethod =
            typeof(EventToCommandBehavior).GetMethod(nameof(OnEventRaised), BindingFlags.NonPublic | BindingFlags.Instance);

        private EventInfo _Event;
        private Delegate _Handler;

        protected override void OnAttachedTo(VisualElement Bindable)
        {
            base.OnAttachedTo(Bindable);
            Subscribe();
        }

        protected override void OnDetachingFrom(VisualElement Bindable)
        {
            Unsubscribe();
            base.OnDetachingFrom(Bindable);
        }

        private static void OnEventNameChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var Behavior = (EventToCommandBehavior)Bindable;
            Behavior.Unsubscribe();
            Behavior.Subscribe();
        }

        private void Subscribe()
        {
            if (View == null || string.IsNullOrEmpty(EventName))
            {
                return;
            }

            _Event = View.GetType().GetRuntimeEvent(EventName)
                     ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: no event {EventName} on {View.GetType().Name}");
            _Handler = EventRaisedMethod.CreateDelegate(_Event.EventHandlerType, this);
            _Event.AddEventHandler(View, _Handler);
        }

        private void Unsubscribe()
        {
            if (_Handler == null)
            {
                return;
            }

            _Event.RemoveEventHandler(View, _Handler);
            _Handler = null;
        }

        private void OnEventRaised(object Sender, EventArgs E)
        {
            var Current = Command;

            if (Current != null && Current.CanExecute(E))
            {
                Current.Execute(E);
            }
        }
    }
}

// The tests share process-wide state (Xamarin.Forms' Application, Device and DependencyService, the phone's main
// thread, environment settings): they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

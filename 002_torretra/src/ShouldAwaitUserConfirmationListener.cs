public delegate bool ShouldAwaitUserConfirmationListener();

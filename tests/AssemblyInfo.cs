// WinForms controls and the shared databases are not safe to use from parallel tests.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/* Stands in for Windows' shlwapi.dll, which CustomActionLibrary's RegistryInfo calls (IsOS,
   export #437) when it is first used. Off Windows no server edition applies: every OS_* query
   answers false. Built by 016_SetupUi/CustomActionLibrary.csproj and mapped to shlwapi.dll by
   CustomActionLibrary.dll.config. */
int IsOS(int os)
{
    (void)os;
    return 0;
}

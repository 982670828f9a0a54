# Removes the installed Lanmeza so that the install that failed with error 1714 can run again.
# LanmezaOldVersionCleaner runs it hidden and elevated, and retries the install only on exit code 0,
# so it exits 0 only when no Lanmeza registration remains.

Get-Process -Name 'Lanmeza' -ErrorAction SilentlyContinue | Stop-Process -Force -ErrorAction SilentlyContinue

# The product codes of the uninstall registrations named Lanmeza, in HKLM and HKCU and in both
# registry views.
function Get-LanmezaProductCodes
{
    foreach ($hive in @([Microsoft.Win32.RegistryHive]::LocalMachine, [Microsoft.Win32.RegistryHive]::CurrentUser))
    {
        foreach ($view in @([Microsoft.Win32.RegistryView]::Registry64, [Microsoft.Win32.RegistryView]::Registry32))
        {
            $uninstall = [Microsoft.Win32.RegistryKey]::OpenBaseKey($hive, $view).OpenSubKey('SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall')
            if ($uninstall -eq $null)
            {
                continue
            }
            foreach ($productCode in $uninstall.GetSubKeyNames())
            {
                $entry = $uninstall.OpenSubKey($productCode)
                if ($entry -ne $null -and $entry.GetValue('DisplayName') -eq 'Lanmeza')
                {
                    $productCode
                }
            }
        }
    }
}

foreach ($productCode in @(Get-LanmezaProductCodes | Sort-Object -Unique))
{
    Start-Process -FilePath 'msiexec.exe' -ArgumentList @('/x', $productCode, '/qn') -Wait
}

if (@(Get-LanmezaProductCodes).Count -eq 0)
{
    exit 0
}
exit 1

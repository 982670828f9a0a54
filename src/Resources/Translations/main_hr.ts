<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Odabirom opcije „Instaliraj” prihvaćate naše &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Uvjete i pravila&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Gotovo ste završili</translation></message>
<message><source>Close</source><translation>Zatvori</translation></message>
<message><source>Free and secure calls and messages</source><translation>Besplatni i sigurni pozivi i poruke</translation></message>
<message><source>Install</source><translation>Instaliraj</translation></message>
<message><source>Installing...</source><translation>Instaliranje...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Instalirana je novija verzija ovog proizvoda.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Instalacija nije uspjela zbog jednog ili više problema</translation></message>
<message><source>Remove</source><translation>Ukloni</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Kliknite „Ukloni” da biste ga deinstalirali.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>Isti Lanmeza račun na svim vašim uređajima</translation></message>
<message><source>Uninstalling...</source><translation>Deinstaliranje...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza za računalo</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>Nakon što instalacija započne, nećete je moći zaustaviti</translation></message>
<message><source>Installation finished!</source><translation>Instalacija je završena!</translation></message>
<message><source>Retry</source><translation>Pokušaj ponovno</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Preuzimanje instalacijskih datoteka nije uspjelo. Provjerite internetsku vezu i pokušajte ponovno</translation></message>
<message><source>Operation Canceled</source><translation>Operacija je otkazana</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Jeste li sigurni da želite odustati?&#13;&#10;„Da” – Potvrdite otkazivanje instalacije.&#13;&#10;„Ne” – Nemojte otkazati instalaciju</translation></message>
<message><source>Cancel</source><translation>Odustani</translation></message>
<message><source>Error</source><translation>Pogreška</translation></message>
<message><source>Warning</source><translation>Upozorenje</translation></message>
<message><source>Information</source><translation>Informacije</translation></message>
<message><source>Abort</source><translation>Prekini</translation></message>
<message><source>Ignore</source><translation>Zanemari</translation></message>
<message><source>Stop</source><translation>Zaustavi</translation></message>
<message><source>Files In Use</source><translation>Datoteke u upotrebi</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Kliknite „Zanemari” da biste nastavili instalaciju (možda će biti potrebno ponovno pokretanje)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Sljedeće aplikacije koriste datoteke koje ova instalacija mora ažurirati.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Kliknite „Zaustavi” da biste zatvorili aplikaciju.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Kliknite „Prekini” da biste prekinuli instalaciju.</translation></message>
<message><source>OK</source><translation>U redu</translation></message>
<message><source>No</source><translation>Ne</translation></message>
<message><source>Yes</source><translation>Da</translation></message>
<message><source>Continue</source><translation>Nastavi</translation></message>
</context>
</TS>

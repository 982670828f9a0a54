<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>Выбіраючы «Усталяваць», вы пагаджаецеся з нашымі &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Умовамі і палітыкамі&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Амаль гатова</translation></message>
<message><source>Close</source><translation>Закрыць</translation></message>
<message><source>Free and secure calls and messages</source><translation>Бясплатныя і абароненыя званкі і паведамленні</translation></message>
<message><source>Install</source><translation>Усталяваць</translation></message>
<message><source>Installing...</source><translation>Усталёўка...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Ужо ўсталявана навейшая версія гэтага прадукту.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Усталёўка не атрымалася з-за адной або некалькіх праблем</translation></message>
<message><source>Remove</source><translation>Выдаліць</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Націсніце «Выдаліць», каб выдаліць праграму.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>Адзін уліковы запіс Lanmeza на ўсіх вашых прыладах</translation></message>
<message><source>Uninstalling...</source><translation>Выдаленне...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza для камп'ютара</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>Пасля пачатку ўсталёўкі яе нельга будзе спыніць</translation></message>
<message><source>Installation finished!</source><translation>Усталёўка завершана!</translation></message>
<message><source>Retry</source><translation>Паўтарыць</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Не ўдалося спампаваць файлы ўсталёўкі. Праверце падключэнне да інтэрнэту і паспрабуйце яшчэ раз</translation></message>
<message><source>Operation Canceled</source><translation>Аперацыя скасавана</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Вы сапраўды хочаце скасаваць?&#13;&#10;«Так» — пацвердзіць скасаванне ўсталёўкі.&#13;&#10;«Не» — не скасоўваць усталёўку</translation></message>
<message><source>Cancel</source><translation>Скасаваць</translation></message>
<message><source>Error</source><translation>Памылка</translation></message>
<message><source>Warning</source><translation>Папярэджанне</translation></message>
<message><source>Information</source><translation>Інфармацыя</translation></message>
<message><source>Abort</source><translation>Перапыніць</translation></message>
<message><source>Ignore</source><translation>Прапусціць</translation></message>
<message><source>Stop</source><translation>Спыніць</translation></message>
<message><source>Files In Use</source><translation>Файлы выкарыстоўваюцца</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Націсніце «Прапусціць», каб працягнуць усталёўку (можа спатрэбіцца перазапуск)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Наступныя праграмы выкарыстоўваюць файлы, якія павінна абнавіць гэтая праграма ўсталёўкі.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Націсніце «Спыніць», каб закрыць праграму.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Націсніце «Перапыніць», каб перапыніць усталёўку.</translation></message>
<message><source>OK</source><translation>OK</translation></message>
<message><source>No</source><translation>Не</translation></message>
<message><source>Yes</source><translation>Так</translation></message>
<message><source>Continue</source><translation>Працягнуць</translation></message>
</context>
</TS>

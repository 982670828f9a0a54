<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>選取「安裝」即表示您同意我們的&lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;條款與政策&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>即將完成</translation></message>
<message><source>Close</source><translation>關閉</translation></message>
<message><source>Free and secure calls and messages</source><translation>免費、安全的通話與訊息</translation></message>
<message><source>Install</source><translation>安裝</translation></message>
<message><source>Installing...</source><translation>正在安裝...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>已安裝此產品的較新版本。</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>一或多個問題導致安裝失敗</translation></message>
<message><source>Remove</source><translation>移除</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>按一下「移除」以將其解除安裝。</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>在您所有的裝置上使用同一個 Lanmeza 帳戶</translation></message>
<message><source>Uninstalling...</source><translation>正在解除安裝...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza 桌面版</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>安裝開始後將無法停止</translation></message>
<message><source>Installation finished!</source><translation>安裝完成！</translation></message>
<message><source>Retry</source><translation>重試</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>無法下載安裝檔案。請檢查您的網際網路連線，然後再試一次</translation></message>
<message><source>Operation Canceled</source><translation>作業已取消</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>確定要取消嗎？&#13;&#10;「是」- 確認取消安裝。&#13;&#10;「否」- 不取消安裝</translation></message>
<message><source>Cancel</source><translation>取消</translation></message>
<message><source>Error</source><translation>錯誤</translation></message>
<message><source>Warning</source><translation>警告</translation></message>
<message><source>Information</source><translation>資訊</translation></message>
<message><source>Abort</source><translation>中止</translation></message>
<message><source>Ignore</source><translation>略過</translation></message>
<message><source>Stop</source><translation>停止</translation></message>
<message><source>Files In Use</source><translation>檔案使用中</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>按一下「略過」以繼續安裝 (可能需要重新開機)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>下列應用程式正在使用此安裝程式需要更新的檔案。</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>按一下「停止」以關閉應用程式。</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>按一下「中止」以中止安裝。</translation></message>
<message><source>OK</source><translation>確定</translation></message>
<message><source>No</source><translation>否</translation></message>
<message><source>Yes</source><translation>是</translation></message>
<message><source>Continue</source><translation>繼續</translation></message>
</context>
</TS>

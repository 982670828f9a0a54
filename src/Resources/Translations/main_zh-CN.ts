<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>选择“安装”即表示你同意我们的&lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;条款和政策&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>即将完成</translation></message>
<message><source>Close</source><translation>关闭</translation></message>
<message><source>Free and secure calls and messages</source><translation>免费、安全的通话和消息</translation></message>
<message><source>Install</source><translation>安装</translation></message>
<message><source>Installing...</source><translation>正在安装...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>已安装此产品的较新版本。</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>一个或多个问题导致安装失败</translation></message>
<message><source>Remove</source><translation>删除</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>单击“删除”以将其卸载。</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>在所有设备上使用同一个 Lanmeza 帐户</translation></message>
<message><source>Uninstalling...</source><translation>正在卸载...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza 桌面版</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>安装开始后将无法停止</translation></message>
<message><source>Installation finished!</source><translation>安装完成！</translation></message>
<message><source>Retry</source><translation>重试</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>无法下载安装文件。请检查你的网络连接，然后重试</translation></message>
<message><source>Operation Canceled</source><translation>操作已取消</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>确定要取消吗？&#13;&#10;“是” - 确认取消安装。&#13;&#10;“否” - 不取消安装</translation></message>
<message><source>Cancel</source><translation>取消</translation></message>
<message><source>Error</source><translation>错误</translation></message>
<message><source>Warning</source><translation>警告</translation></message>
<message><source>Information</source><translation>信息</translation></message>
<message><source>Abort</source><translation>中止</translation></message>
<message><source>Ignore</source><translation>忽略</translation></message>
<message><source>Stop</source><translation>停止</translation></message>
<message><source>Files In Use</source><translation>文件正在使用</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>单击“忽略”继续安装（可能需要重新启动）</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>以下应用程序正在使用此安装程序需要更新的文件。</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>单击“停止”关闭该应用程序。</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>单击“中止”中止安装。</translation></message>
<message><source>OK</source><translation>确定</translation></message>
<message><source>No</source><translation>否</translation></message>
<message><source>Yes</source><translation>是</translation></message>
<message><source>Continue</source><translation>继续</translation></message>
</context>
</TS>

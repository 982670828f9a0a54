<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>「インストール」を選択すると、&lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;利用規約とポリシー&lt;/a&gt;に同意したものとみなされます</translation></message>
<message><source>You're almost done</source><translation>もう少しで完了します</translation></message>
<message><source>Close</source><translation>閉じる</translation></message>
<message><source>Free and secure calls and messages</source><translation>無料で安全な通話とメッセージ</translation></message>
<message><source>Install</source><translation>インストール</translation></message>
<message><source>Installing...</source><translation>インストールしています...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>この製品の新しいバージョンが既にインストールされています。</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>1 つ以上の問題により、セットアップに失敗しました</translation></message>
<message><source>Remove</source><translation>削除</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>アンインストールするには「削除」をクリックしてください。</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>すべてのデバイスで同じ Lanmeza アカウント</translation></message>
<message><source>Uninstalling...</source><translation>アンインストールしています...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>デスクトップ版 Lanmeza</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>インストールを開始すると、途中で停止することはできません</translation></message>
<message><source>Installation finished!</source><translation>インストールが完了しました！</translation></message>
<message><source>Retry</source><translation>再試行</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>インストール ファイルをダウンロードできませんでした。インターネット接続を確認して、もう一度お試しください</translation></message>
<message><source>Operation Canceled</source><translation>操作はキャンセルされました</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>キャンセルしてもよろしいですか？&#13;&#10;「はい」 - インストールのキャンセルを確定します。&#13;&#10;「いいえ」 - インストールをキャンセルしません</translation></message>
<message><source>Cancel</source><translation>キャンセル</translation></message>
<message><source>Error</source><translation>エラー</translation></message>
<message><source>Warning</source><translation>警告</translation></message>
<message><source>Information</source><translation>情報</translation></message>
<message><source>Abort</source><translation>中止</translation></message>
<message><source>Ignore</source><translation>無視</translation></message>
<message><source>Stop</source><translation>停止</translation></message>
<message><source>Files In Use</source><translation>使用中のファイル</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>セットアップを続行するには「無視」をクリックしてください (再起動が必要になる場合があります)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>次のアプリケーションが、このセットアップで更新する必要のあるファイルを使用しています。</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>アプリケーションを閉じるには「停止」をクリックしてください。</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>セットアップを中止するには「中止」をクリックしてください。</translation></message>
<message><source>OK</source><translation>OK</translation></message>
<message><source>No</source><translation>いいえ</translation></message>
<message><source>Yes</source><translation>はい</translation></message>
<message><source>Continue</source><translation>続行</translation></message>
</context>
</TS>

-- =====================================================================
-- 出荷用データベース BMDB.sib のスキーマと初期データ
-- （Jet 4.0 の mdb の代わりに SQLite のファイルを使う。ビルド時に sqlite3 で作成する）
--
-- 列の宣言型は Mono.Data.Sqlite が返す型を Jet の型に合わせるためのもの
--   INT      → Int32   （ID を指す列・表示順・作業時間・ポート）
--   INTEGER  → Int64   （自動採番の id。OleDb の代替が Int32 にして返す）
--   SMALLINT → Int16   （作業詳細の表示順）
--   TINYINT  → Byte    （重要度）
--   BOOLEAN  → Boolean （フラグ。True/False をそのまま入れる）
--   DATETIME → DateTime（'yyyy-MM-dd HH:mm:ss' の形でだけ保存する）
--   TEXT     → String
-- =====================================================================

PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

-- ---------------------------------------------------------------------
-- システム区分（コンボボックスの一覧・名称・ライセンス数）
-- ---------------------------------------------------------------------
CREATE TABLE systems (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    system_id   TEXT    NOT NULL DEFAULT '',    -- 区分
    code        TEXT    NOT NULL DEFAULT '',    -- コード
    value1      TEXT    NOT NULL DEFAULT '',    -- 名称・値
    value2      TEXT    NOT NULL DEFAULT ''     -- 予備
);

-- ---------------------------------------------------------------------
-- ユーザ
-- ---------------------------------------------------------------------
CREATE TABLE users (
    id              INTEGER PRIMARY KEY AUTOINCREMENT,
    user_id         TEXT     NOT NULL DEFAULT '',   -- ユーザID
    user_name       TEXT     NOT NULL DEFAULT '',   -- ユーザ名
    login_password  TEXT     NOT NULL DEFAULT '',   -- パスワード
    authority_id    TEXT     NOT NULL DEFAULT '1',  -- 権限（systems AUTHORITY のコード）
    use_flg         BOOLEAN  NOT NULL DEFAULT 0,    -- 使用フラグ
    del_flg         BOOLEAN  NOT NULL DEFAULT 0,    -- 削除フラグ
    insert_user     TEXT     NOT NULL DEFAULT '',
    insert_time     DATETIME CHECK (insert_time IS NULL OR insert_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    update_user     TEXT     NOT NULL DEFAULT '',
    update_time     DATETIME CHECK (update_time IS NULL OR update_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]')
);

-- ユーザ（権限名付き）
CREATE VIEW v_users AS
SELECT
     u.id
    ,u.user_id
    ,u.user_name
    ,u.login_password
    ,u.authority_id
    ,s.value1
    ,u.use_flg
    ,u.del_flg
    ,u.insert_user
    ,u.insert_time
    ,u.update_user
    ,u.update_time
FROM
    users u
    LEFT JOIN systems s ON s.system_id = 'AUTHORITY' AND s.code = u.authority_id;

-- ---------------------------------------------------------------------
-- ユーザ個別設定（メール）
-- ---------------------------------------------------------------------
CREATE TABLE users_settings (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    user_id     TEXT     NOT NULL DEFAULT '',   -- ユーザID
    mail_smtp   TEXT     NOT NULL DEFAULT '',   -- SMTPサーバ
    mail_port   INT      NOT NULL DEFAULT 0,    -- ポート
    mail_from   TEXT     NOT NULL DEFAULT '',   -- 送信元
    mail_to1    TEXT     NOT NULL DEFAULT '',   -- 送信先1
    mail_to2    TEXT     NOT NULL DEFAULT '',   -- 送信先2
    mail_to3    TEXT     NOT NULL DEFAULT '',   -- 送信先3
    del_flg     BOOLEAN  NOT NULL DEFAULT 0,
    insert_user TEXT     NOT NULL DEFAULT '',
    insert_time DATETIME CHECK (insert_time IS NULL OR insert_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    update_user TEXT     NOT NULL DEFAULT '',
    update_time DATETIME CHECK (update_time IS NULL OR update_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]')
);

-- ---------------------------------------------------------------------
-- 操作ログ
-- ---------------------------------------------------------------------
CREATE TABLE logs (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    form_id     TEXT     NOT NULL DEFAULT '',   -- 画面ID（systems FORM_ID のコード）
    action_id   TEXT     NOT NULL DEFAULT '',   -- 処理（systems ACTION のコード）
    user_id     TEXT     NOT NULL DEFAULT '',   -- ユーザID
    other       TEXT     NOT NULL DEFAULT '',   -- 内容
    log_time    DATETIME CHECK (log_time IS NULL OR log_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    del_flg     BOOLEAN  NOT NULL DEFAULT 0
);

-- 操作ログ（画面名・ユーザ名付き）
CREATE VIEW v_logs AS
SELECT
     l.id
    ,l.form_id
    ,s.value1
    ,l.action_id
    ,l.user_id
    ,u.user_name
    ,l.other
    ,l.log_time
    ,l.del_flg
FROM
    logs l
    LEFT JOIN systems s ON s.system_id = 'FORM_ID' AND s.code = l.form_id
    LEFT JOIN users u ON u.user_id = l.user_id AND u.del_flg = 0;

-- ---------------------------------------------------------------------
-- カテゴリー
-- ---------------------------------------------------------------------
CREATE TABLE categorys (
    id              INTEGER PRIMARY KEY AUTOINCREMENT,
    sort_no         INT      NOT NULL DEFAULT 0,    -- 表示順
    category_name   TEXT     NOT NULL DEFAULT '',   -- カテゴリー名
    del_flg         BOOLEAN  NOT NULL DEFAULT 0,
    insert_user     TEXT     NOT NULL DEFAULT '',
    insert_time     DATETIME CHECK (insert_time IS NULL OR insert_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    update_user     TEXT     NOT NULL DEFAULT '',
    update_time     DATETIME CHECK (update_time IS NULL OR update_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]')
);

-- カテゴリー（コンボボックス用。削除済みを除く）
CREATE VIEW v_categorys AS
SELECT
     c.id AS category_id
    ,c.category_name
    ,c.sort_no
FROM
    categorys c
WHERE
    c.del_flg = 0;

-- ---------------------------------------------------------------------
-- ToDo
-- ---------------------------------------------------------------------
CREATE TABLE todos (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    todo_name   TEXT     NOT NULL DEFAULT '',   -- 件名
    category_id INT      NOT NULL DEFAULT 0,    -- カテゴリーID
    importance  TINYINT  NOT NULL DEFAULT 2,    -- 重要度（systems IMPORTANCE のコード）
    todo_memo   TEXT     NOT NULL DEFAULT '',   -- 内容
    todo_date   DATETIME CHECK (todo_date IS NULL OR todo_date GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),  -- 期限
    message_flg BOOLEAN  NOT NULL DEFAULT 0,    -- メッセージ表示
    mail_flg    BOOLEAN  NOT NULL DEFAULT 0,    -- メール送信
    end_flg     BOOLEAN  NOT NULL DEFAULT 0,    -- 完了
    del_flg     BOOLEAN  NOT NULL DEFAULT 0,
    insert_user TEXT     NOT NULL DEFAULT '',
    insert_time DATETIME CHECK (insert_time IS NULL OR insert_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    update_user TEXT     NOT NULL DEFAULT '',
    update_time DATETIME CHECK (update_time IS NULL OR update_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]')
);

-- ToDo の対象ユーザ
CREATE TABLE todos_users (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    todo_id     INT      NOT NULL DEFAULT 0,    -- ToDo ID
    user_id     TEXT     NOT NULL DEFAULT '',   -- ユーザID
    del_flg     BOOLEAN  NOT NULL DEFAULT 0,
    insert_user TEXT     NOT NULL DEFAULT '',
    insert_time DATETIME CHECK (insert_time IS NULL OR insert_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    update_user TEXT     NOT NULL DEFAULT '',
    update_time DATETIME CHECK (update_time IS NULL OR update_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]')
);

-- ToDo（対象ユーザごとに 1 行。ユーザ未登録の ToDo も 1 行出す。カテゴリー名・重要度名付き）
CREATE VIEW v_todos AS
SELECT
     t.id
    ,tu.user_id
    ,u.user_name
    ,t.category_id
    ,c.category_name
    ,t.importance
    ,s.value1 AS importance_value
    ,t.todo_date
    ,t.todo_name
    ,t.todo_memo
    ,t.message_flg
    ,t.mail_flg
    ,t.end_flg
    ,t.del_flg
FROM
    todos t
    LEFT JOIN todos_users tu ON tu.todo_id = t.id AND tu.del_flg = 0
    LEFT JOIN users u ON u.user_id = tu.user_id AND u.del_flg = 0
    LEFT JOIN categorys c ON c.id = t.category_id
    LEFT JOIN systems s ON s.system_id = 'IMPORTANCE' AND s.code = t.importance;

-- ---------------------------------------------------------------------
-- 仕事マスタ（ToDo のひな形）
-- ---------------------------------------------------------------------
CREATE TABLE works (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    user_id     TEXT     NOT NULL DEFAULT '',   -- ユーザID
    sort_no     INT      NOT NULL DEFAULT 0,    -- 表示順
    work_name   TEXT     NOT NULL DEFAULT '',   -- 仕事名
    del_flg     BOOLEAN  NOT NULL DEFAULT 0,
    insert_user TEXT     NOT NULL DEFAULT '',
    insert_time DATETIME CHECK (insert_time IS NULL OR insert_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    update_user TEXT     NOT NULL DEFAULT '',
    update_time DATETIME CHECK (update_time IS NULL OR update_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]')
);

-- 仕事マスタ明細
CREATE TABLE works_details (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    work_id     INT      NOT NULL DEFAULT 0,    -- 仕事ID
    sort_no     SMALLINT NOT NULL DEFAULT 0,    -- 並び順
    importance  TINYINT  NOT NULL DEFAULT 2,    -- 重要度
    todo_name   TEXT     NOT NULL DEFAULT '',   -- 件名
    add_time    INT      NOT NULL DEFAULT 0,    -- 作業時間（前の明細からの分）
    message_flg BOOLEAN  NOT NULL DEFAULT 0,    -- メッセージ表示
    mail_flg    BOOLEAN  NOT NULL DEFAULT 0,    -- メール送信
    del_flg     BOOLEAN  NOT NULL DEFAULT 0,
    insert_user TEXT     NOT NULL DEFAULT '',
    insert_time DATETIME CHECK (insert_time IS NULL OR insert_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]'),
    update_user TEXT     NOT NULL DEFAULT '',
    update_time DATETIME CHECK (update_time IS NULL OR update_time GLOB '[0-9][0-9][0-9][0-9]-[0-9][0-9]-[0-9][0-9] [0-9][0-9]:[0-9][0-9]:[0-9][0-9]')
);

-- 仕事マスタ明細（重要度名付き）
CREATE VIEW v_works_details AS
SELECT
     d.id
    ,d.work_id
    ,d.sort_no
    ,d.importance
    ,s.value1 AS importance_value
    ,d.todo_name
    ,d.add_time
    ,d.message_flg
    ,d.mail_flg
    ,d.del_flg
    ,d.insert_user
    ,d.insert_time
    ,d.update_user
    ,d.update_time
FROM
    works_details d
    LEFT JOIN systems s ON s.system_id = 'IMPORTANCE' AND s.code = d.importance;

-- =====================================================================
-- 初期データ
-- =====================================================================

-- 画面ID（操作ログの画面名）
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'BM001', 'ログイン');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'BM002', 'メニュー');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'BM003', 'システムログ 一覧');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'BM101', 'ユーザ 一覧');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'BM102', 'ユーザ 編集');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'To001', 'ToDo 一覧');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'To002', 'ToDo 編集');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'To003', '仕事マスタ 一覧');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'To005', '仕事マスタ明細 一覧');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'To006', '仕事マスタ明細 編集');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'To007', 'ユーザ個別設定');
INSERT INTO systems (system_id, code, value1) VALUES ('FORM_ID', 'To008', 'カテゴリー 一覧');

-- 処理（操作ログの処理名）
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Open',     '画面起動');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Search',   '検索');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Update',   '更新');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Insert',   '新規');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Enter',    'ログイン入力');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Delete',   '削除');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Csv',      'CSV出力');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Login',    'ログオン');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Save',     '保存');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'SaveWork', '仕事から作成');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Message',  'メッセージ表示');
INSERT INTO systems (system_id, code, value1) VALUES ('ACTION', 'Mail',     'メール送信');

-- 完了フラグ（ToDo 一覧の検索条件。コードはそのまま end_flg = FALSE / TRUE になる）
INSERT INTO systems (system_id, code, value1) VALUES ('END_FLG', 'FALSE', '未完了');
INSERT INTO systems (system_id, code, value1) VALUES ('END_FLG', 'TRUE',  '完了');

-- 重要度（新規 ToDo の既定は 2）
INSERT INTO systems (system_id, code, value1) VALUES ('IMPORTANCE', '1', '高');
INSERT INTO systems (system_id, code, value1) VALUES ('IMPORTANCE', '2', '中');
INSERT INTO systems (system_id, code, value1) VALUES ('IMPORTANCE', '3', '低');

-- 権限（数字が大きいほど使える機能が多い）
--   1 参照のみ / 2 以上 ToDo の登録・作業マスタ・個別設定 / 3 以上 他のユーザの ToDo 参照
--   4 以上 カテゴリー・ユーザ設定・複数ユーザへの ToDo / 5 操作ログ・バックアップ
INSERT INTO systems (system_id, code, value1) VALUES ('AUTHORITY', '1', '参照のみ');
INSERT INTO systems (system_id, code, value1) VALUES ('AUTHORITY', '2', '個人');
INSERT INTO systems (system_id, code, value1) VALUES ('AUTHORITY', '3', '一般');
INSERT INTO systems (system_id, code, value1) VALUES ('AUTHORITY', '4', 'リーダー');
INSERT INTO systems (system_id, code, value1) VALUES ('AUTHORITY', '5', '管理者');

-- ライセンス数（出荷時のユーザ数と同じ。ユーザを追加するには 1 人削除する）
INSERT INTO systems (system_id, code, value1) VALUES ('USE', 'LICENSE', '2');

-- ユーザ（管理者と一般ユーザ）
INSERT INTO users (user_id, user_name, login_password, authority_id, use_flg, del_flg, insert_user, insert_time, update_user, update_time)
VALUES ('admin', '管理者', 'admin123', '5', 1, 0, 'admin', datetime('now', 'localtime'), 'admin', datetime('now', 'localtime'));
INSERT INTO users (user_id, user_name, login_password, authority_id, use_flg, del_flg, insert_user, insert_time, update_user, update_time)
VALUES ('user1', '一般ユーザ', 'user123', '3', 1, 0, 'admin', datetime('now', 'localtime'), 'admin', datetime('now', 'localtime'));

COMMIT;

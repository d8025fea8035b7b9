-- MySQL/MariaDB tables that MysqlGameDBOperator reads and writes. Load with the mariadb client
-- (bash .ci/mariadb.sh does it): mariadb -ugamedb -p gamedb < GameDB/sql/schema.sql
-- Table counts follow TableIndexCalc (indexes 1..N) and QueryGameDbRank/ReplaceGameRank (tbrank 1..10).
-- Blob columns are MEDIUMBLOB: the operator reads them with buffers up to 500 KB.
DELIMITER //
BEGIN NOT ATOMIC
  FOR i IN 1..100 DO
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbuser_', i, ' (',
      'uid BIGINT NOT NULL PRIMARY KEY, realm INT NOT NULL DEFAULT 0, nick VARCHAR(64) NOT NULL DEFAULT '''', ',
      'gender INT NOT NULL DEFAULT 0, icon VARCHAR(200) NOT NULL DEFAULT '''', exp INT NOT NULL DEFAULT 0, ',
      'level INT NOT NULL DEFAULT 0, vipLevel INT NOT NULL DEFAULT 0, vipExp INT NOT NULL DEFAULT 0, ',
      'chip BIGINT NOT NULL DEFAULT 0, diamond BIGINT NOT NULL DEFAULT 0, lastLoginTime BIGINT NOT NULL DEFAULT 0, ',
      'createTime BIGINT NOT NULL DEFAULT 0, onlineTime BIGINT NOT NULL DEFAULT 0, freezeTime BIGINT NOT NULL DEFAULT 0, ',
      'firebasePushId VARCHAR(256) NOT NULL DEFAULT '''', lang VARCHAR(16) NOT NULL DEFAULT '''', ',
      'heroExpPool INT NOT NULL DEFAULT 0, roleCreateComplete INT NOT NULL DEFAULT 0, power INT NOT NULL DEFAULT 0, ',
      'unionId BIGINT NOT NULL DEFAULT 0, gameData MEDIUMBLOB NOT NULL, unimportanceData MEDIUMBLOB NOT NULL, ',
      'KEY (realm)) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4');
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbarena_defence_', i, ' (',
      'uid BIGINT NOT NULL, arenaType INT NOT NULL, realmId INT NOT NULL, data MEDIUMBLOB NOT NULL, ',
      'PRIMARY KEY (uid, arenaType)) ENGINE=InnoDB');
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbfriend_', i, ' (',
      'uid BIGINT NOT NULL PRIMARY KEY, self MEDIUMBLOB NOT NULL, list MEDIUMBLOB NOT NULL, op MEDIUMBLOB NOT NULL) ENGINE=InnoDB');
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbbattle_replay_', i, ' (',
      'battleId BIGINT NOT NULL PRIMARY KEY, mainlandId INT NOT NULL, battleVersion BIGINT NOT NULL, ',
      'data MEDIUMBLOB NOT NULL) ENGINE=InnoDB');
  END FOR;
  FOR i IN 1..10 DO
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbrank_', i, ' (',
      'rankId INT NOT NULL, realmId INT NOT NULL, groupId INT NOT NULL, beginTime INT NOT NULL, ',
      'rankData MEDIUMBLOB NOT NULL, PRIMARY KEY (rankId, realmId, groupId, beginTime)) ENGINE=InnoDB');
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbunion_', i, ' (',
      'unionId BIGINT NOT NULL PRIMARY KEY, realmId INT NOT NULL, level INT NOT NULL, leaderUid BIGINT NOT NULL, ',
      'data MEDIUMBLOB NOT NULL, KEY (realmId)) ENGINE=InnoDB');
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbunionrole_', i, ' (',
      'uid BIGINT NOT NULL PRIMARY KEY, unionId BIGINT NOT NULL, realmId INT NOT NULL, ',
      'data MEDIUMBLOB NOT NULL, KEY (realmId)) ENGINE=InnoDB');
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS tbmainland_recording_', i, ' (',
      'mainlandId INT NOT NULL, saveIndex INT NOT NULL, recording MEDIUMBLOB NOT NULL, ',
      'PRIMARY KEY (mainlandId, saveIndex)) ENGINE=InnoDB');
  END FOR;
END //
DELIMITER ;

-- The arena query key is all five columns, so all five form the key.
CREATE TABLE IF NOT EXISTS tbarena (rankId INT NOT NULL, realmId INT NOT NULL, arenaGroupId INT NOT NULL,
  groupId INT NOT NULL, beginTime BIGINT NOT NULL, rankData MEDIUMBLOB NOT NULL,
  PRIMARY KEY (rankId, realmId, arenaGroupId, groupId, beginTime)) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS tb_arena_video (battleId BIGINT UNSIGNED NOT NULL PRIMARY KEY, realmId INT NOT NULL,
  attackUid BIGINT NOT NULL, defenceUid BIGINT NOT NULL, effectiveTimes INT NOT NULL, data MEDIUMBLOB NOT NULL) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS tb_arena_season (arenaType BIGINT UNSIGNED NOT NULL, arenaRealmId INT NOT NULL,
  data MEDIUMBLOB NOT NULL, PRIMARY KEY (arenaType, arenaRealmId)) ENGINE=InnoDB;
